// Placeholders for classes of other parts that the main window names, until their owners write them.
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public class DialogSelectFolder : Form { }

    // files
    public class FormOpen : FormOpenBase { }
    public class FormOptionSetting : FormOptionSettingBase { }
    public class FormDelete : FormOpenBase { }
    public class FormStatusEdit : FormOpenBase { }
    public class FormKurikoshi : Form { }
    public class FormSyusei : Form { }
    public class FormYotei : Form { }
    public class FormBackupLog : Form { public void SettingFileReset() { } }
    public static class FormZeirishiMaster { public static void DefaultZeirishiSet(DataManager D) { } }
    public static class ConvertChukan
    {
        public static void PreExecute1(DataManager D) { throw new NotImplementedException(); }
        public static void NewDataProc(DataManager D) { throw new NotImplementedException(); }
        public static void Execute(DataManager D) { throw new NotImplementedException(); }
        public static void OldExecute(DataManager D) { throw new NotImplementedException(); }
        public static void PostExecute(DataManager D) { throw new NotImplementedException(); }
    }
    public static class ConvertKurikoshi
    {
        public static void PreExecute1(DataManager D) { throw new NotImplementedException(); }
        public static void NewDataProc(DataManager D) { throw new NotImplementedException(); }
        public static void Execute(DataManager D) { throw new NotImplementedException(); }
        public static void OldExecute(DataManager D) { throw new NotImplementedException(); }
        public static void PostExecute(DataManager D) { throw new NotImplementedException(); }
    }
    public static class ConvertYotei
    {
        public static void Execute(DataManager D) { throw new NotImplementedException(); }
        public static void OldExecute(DataManager D) { throw new NotImplementedException(); }
        public static void PostExecute(DataManager D) { throw new NotImplementedException(); }
    }

    // import
    public class FormMenuEdit : Form
    {
        public FormMenuEdit(DataSet T) { throw new NotImplementedException(); }
        public bool IsReadOnly { get; set; }
        public MessageManager MessageMan { get; set; }
        public DataSet dataSet;
        public bool IsHOJINChange, IsTIHOUChange, IsNOFUChange, IsITIRANChange;
    }
    public class FormXBRLImport : Form { public FormXBRLImport(DataManager D, MessageManager lambda_, MessageManager kobetu_) { throw new NotImplementedException(); } }
    public class FormGenkaImport : Form { public FormGenkaImport(DataManager D, MessageManager lambda_, MessageManager kobetu_) { throw new NotImplementedException(); } }
    public class UserControlGenkaImport1 : UserControl { public static string COLUMNSETTING_FILENAME { get { throw new NotImplementedException(); } } }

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
