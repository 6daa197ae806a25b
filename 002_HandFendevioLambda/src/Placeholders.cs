// Placeholders for classes of other parts that this part's jobs name, until their owners write them.
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    // window
    public class FormBase : Form
    {
        protected DataManager _dataManager;
        protected virtual void BeforeLoadFormSetting() { }
    }

    // screens
    public class FormMDIBase : Form
    {
        public FormMDIBase(DataManager dataManager_) { D = dataManager_; }
        public DataManager D { get; set; }
    }
}
