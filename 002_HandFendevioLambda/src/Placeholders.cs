// Placeholders for classes of other parts that the main window names, until their owners write them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    // files
    public class UserControlDataList : UserControl
    {
        public class Column { public bool IsUse { get; set; } }
        public DataManager DataManager { get; set; }
        public Column HojinKubun { get; } = new Column();
        public event Action<string> DataFileOpen;
        public void SetRecentFiles(IEnumerable<string> filePaths_) { }
    }

    public class FormOpenBase : FormBase { }
    public class FormOptionSettingBase : FormBase { }
    public class DialogPropertyEdit : Form { }
    public class FormSearch : Form { }

    public class FormBackup : Form
    {
        public FormBackup(DataManager dataManager_, MessageManager messageManager_, bool isBackup_) { throw new NotImplementedException(); }
        public FormSearch SearchForm { get; set; }
        public Form BackupLogForm { get; set; }
    }

    public class FormZeirishiIkkatu : Form
    {
        public delegate void InvokeDataListColumnSet(UserControlDataList dataList_, bool checkUse_);
    }

    public static class MenuManager
    {
        public static void DeleteMenuData(DataTable newTable_, DataTable table_) { throw new NotImplementedException(); }
        public static void UpdateMenuData(DataTable newTable_, DataTable table_) { throw new NotImplementedException(); }
        public static void AddMenuData(DataTable newTable_, DataTable table_) { throw new NotImplementedException(); }
    }

    public static class LambdaMainProperty
    {
        public static string NameField { get { throw new NotImplementedException(); } }
    }

    public partial class FormMainBase
    {
        protected bool FormOpenShowProc(FormOpenBase form_, string title_, string helpId_, DialogPropertyEdit dialog_) { throw new NotImplementedException(); }
        protected void FormBackUpShowProc(FormBackup form_, string title_) { throw new NotImplementedException(); }
        protected void DeleteStatusFormShowProc(FormOpenBase form_, DialogPropertyEdit dialog_) { throw new NotImplementedException(); }
        protected void ZeirishiIkkatuProc(FormSearch form_, FormZeirishiIkkatu.InvokeDataListColumnSet columnSet_) { throw new NotImplementedException(); }
        protected void OptionFormShowProc(FormOptionSettingBase form_) { throw new NotImplementedException(); }
        protected void FormKurikoshiShowProc(Form form_, Action<DataManager> convert_, string title_, string helpId_, DialogPropertyEdit dialog_) { throw new NotImplementedException(); }
    }

    // import
    public static partial class MenuUtility
    {
        public static void GetDeleteFormList(DataManager D, DataTable oldMenu_, List<string> deleteList_) { throw new NotImplementedException(); }
    }
}
