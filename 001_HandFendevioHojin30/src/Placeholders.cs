// Placeholders for classes of other parts that the main window names, until their owners write them.
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public class DialogSelectFolder : Form { }

    // tools
    public class FormDebug : FormBase { public FormDebug(DataManager D) { throw new NotImplementedException(); } }
    public class RowDebugForm : Form { public RowDebugForm(FormMDIBase mdi_) { throw new NotImplementedException(); } }
    public class DebugDataCreateForm : Form { public DebugDataCreateForm(DataManager D) { throw new NotImplementedException(); } }
    public class FormVersionInfo : Form
    {
        public DataManager DM { get; set; }
        public static string ProgramVersion { get { throw new NotImplementedException(); } }
        public static string LambdaDLLVersion { get { throw new NotImplementedException(); } }
        public static string PrintDLLVersion { get { throw new NotImplementedException(); } }
        public static string DenshiMasterDLLVersion { get { throw new NotImplementedException(); } }
        public static string FendevioCommonDLLVersion { get { throw new NotImplementedException(); } }
    }
}
