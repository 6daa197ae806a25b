using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    // Placeholder until the "window" helper's FormMainBase is on main: only what the screens call.
    public partial class FormMainBase : Form
    {
        public void RedrawMDIChildren()
        {
        }
    }
}
