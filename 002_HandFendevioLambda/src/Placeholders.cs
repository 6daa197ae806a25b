// Placeholders for classes of other parts that the main window names, until their owners write them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    // screens
    public class FormMDIBase : Form
    {
        public delegate void InvokeChangeState(bool state_);
        public delegate void InvokeChangeRowsEditState(RowEditState state_);
        public delegate void InvokeChangeCellEditState(bool state_);
        public delegate void InvokeChangeSaveState(bool modified_);
        public delegate void InvokeChangePageState(bool previous_, bool next_);
        public delegate void InvokeAfterCalcurate(string ID_, string fieldNo_, DataRow row_);

        public FormMDIBase(DataManager dataManager_) { }
        public event InvokeChangeState ChangeOverWriteState;
        public event InvokeChangeState ChangeSelectComboBox;
        public event InvokeChangeRowsEditState ChangeRowEditState;
        public event InvokeChangeCellEditState ChangeCellEditState;
        public event InvokeChangeSaveState ChangeSaveState;
        public event InvokeChangePageState ChangePageState;
        public event InvokeAfterCalcurate AfterCalcurate;
        public FormMainBase DialogFormMainBase { get; set; }
        public MessageManager MessageMan { get; set; }
        public int CalcColor { get; set; }
        public void MoveFieldNo(string fieldNo_) { throw new NotImplementedException(); }
        public void MoveFieldNo(string fieldNo_, int index_) { throw new NotImplementedException(); }
        public void ControlScroll() { }
        public void SetContextMenuStrip(ContextMenuStrip contextMenuStrip_) { }
        public string GetActiveFldNo() { throw new NotImplementedException(); }
        public Controls.Cell GetCell(string fieldNo_) { throw new NotImplementedException(); }
        public void StateChange() { }
        public virtual void DBReDraw() { }
    }

    public class RowEditState
    {
        public bool IsInsert { get; set; }
        public bool IsDelete { get; set; }
        public bool IsCopy { get; set; }
        public bool IsPaste { get; set; }
        public bool IsTop { get; set; }
        public bool IsBottom { get; set; }
    }

    public enum DBEditType { Insert, Delete, Copy, Paste, DataUp, DataDown }
    public enum DataStatusType { H_END }

    public class Table_MEMO : FormMDIBase
    {
        public Table_MEMO(DataManager dataManager_) : base(dataManager_) { }
    }

    public partial class FormMainBase
    {
        protected virtual void RowEdit(FormMDIBase mdi_, DBEditType type_) { }
    }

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

namespace Hand.Fendevio.Lambda.Controls
{
    // screens
    public class ControlsManager
    {
        public static ControlsManager GetInstance() { throw new NotImplementedException(); }
        public int DPI { get; }
    }

    public enum ValueType { String }

    public class Cell
    {
        public ValueType ValueType { get; }
    }
}
