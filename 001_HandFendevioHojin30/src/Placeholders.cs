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
}
