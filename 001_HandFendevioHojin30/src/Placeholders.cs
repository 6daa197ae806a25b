// Placeholders for classes of other parts that the main window names, until their owners write them.
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    // dialogs
    public class Dialog_K01000 : Form { public Dialog_K01000(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H01010 : Form { public Dialog_H01010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H01010Syori : Form { public Dialog_H01010Syori(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H03010 : Form { public Dialog_H03010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H04000 : Form { public Dialog_H04000(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H06350 : Form { public Dialog_H06350(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H06200 : Form { public Dialog_H06200(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H06261 : Form { public Dialog_H06261(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H06290 : Form { public Dialog_H06290(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H07010 : Form { public Dialog_H07010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H07010Syori : Form { public Dialog_H07010Syori(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H07030 : Form { public Dialog_H07030(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H08000 : Form { public Dialog_H08000(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H11010 : Form { public Dialog_H11010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H11012 : Form { public Dialog_H11012(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H14010 : Form { public Dialog_H14010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H16010 : Form { public Dialog_H16010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H16060 : Form { public Dialog_H16060(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_HKANPU : Form { public Dialog_HKANPU(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_CKYOTU : Form { public Dialog_CKYOTU(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_C06000 : Form { public Dialog_C06000(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_C06000Syori : Form { public Dialog_C06000Syori(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_C20000Syori : Form { public Dialog_C20000Syori(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_C20000SyoriSelect : Form { public Dialog_C20000SyoriSelect(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_C06900 : Form { public Dialog_C06900(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_NoufushoDenso : Form { public Dialog_NoufushoDenso(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public static class TenkiManager { public static void SetDefaultTable(DataManager D) { } }
    public static class CalculateCJIGYO
    {
        public static bool IsExistPrefecture(DataManager D) { throw new NotImplementedException(); }
        public static bool IsExistCity(DataManager D) { throw new NotImplementedException(); }
    }
    public static class CalculateCKKISO
    {
        public static bool IsBunkatuHojinPrefecture(DataManager D) { throw new NotImplementedException(); }
        public static bool IsBunkatuHojinCity(DataManager D) { throw new NotImplementedException(); }
        public static bool IsExistTokyoTokubetuku(DataManager D) { throw new NotImplementedException(); }
    }
    public static class CalculateCKYOTU { public static bool IsGaikeiHyojun(DataManager D) { throw new NotImplementedException(); } }
    public static class CalculateC06000_1 { public static bool IsSyotokuwariTyoka(DataManager D) { throw new NotImplementedException(); } }
    public class DialogSelectFolder : Form { }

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
