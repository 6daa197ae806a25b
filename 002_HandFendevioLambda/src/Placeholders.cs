// Placeholders for classes of other owners that are not on main yet (see the helpers' protocol):
// each is deleted when its real class lands.
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class FormMDIBase : Form
    {
    }
}
