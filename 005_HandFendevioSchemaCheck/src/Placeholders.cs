// Placeholders for classes of other parts that the main window names, until their owners write them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.SchemaCheck
{
    // schema
    public enum STargets { DualRequired, DualOptional }
    public class Detail
    {
        public string Fields { get; set; }
        public STargets Required { get; set; }
    }
    public class SchemaErrorClass { }

    public class SchemaCheckClass
    {
        public List<object> ErrorTabPages { get; } = new List<object>();
    }

    public static class SchemaUtility
    {
        public static string GetSchemaFileVersion(DataManager D) { throw new NotImplementedException(); }
        public static SchemaCheckClass GetSchemaCheckClass(DataManager D) { throw new NotImplementedException(); }
        public static bool IsExistKZKIHOData(DataManager D) { throw new NotImplementedException(); }
    }

    public static class UtilityDockMan
    {
        public static void SchemaCheckPaneForceOpenClose(UltraDockManager manager_, bool open_) { throw new NotImplementedException(); }
        public static DockablePaneBase GetSchemaCheckDockAreaPane(UltraDockManager manager_) { throw new NotImplementedException(); }
    }

    public class SchemaIkkatsuCheck
    {
        public delegate bool InvokeTyohyoKobetuCheck(string ID_, string kubun_, ref STargets target_);
        public delegate FormMDIBase InvokeGetForm(string ID_);
        public delegate bool InvokeRowKobetuCheck(string ID_, DataRow row_, string fields_, ref STargets target_, bool isIkkatu_);
        public delegate void InvokeChangeDetailItem(ref Detail detail_, DataRow row_);
        public delegate Dictionary<string, DataRow[]> InvokeGetSeqRows(string ID_);
        public delegate Dictionary<string, DataRow> InvokeGetDatas(string ID_, DataRow row_);
        public delegate void InvokeAfterExecute(bool isReCalc_, SchemaErrorClass[] errorList_);

        public SchemaIkkatsuCheck(SchemaCheckClass schemaClass_, DataManager D, UltraTree tree_) { throw new NotImplementedException(); }
        public event InvokeTyohyoKobetuCheck TyohyoKobetuCheck;
        public event InvokeGetForm GetForm;
        public event InvokeRowKobetuCheck RowKobetuCheck;
        public event InvokeChangeDetailItem ChangeDetailItem;
        public event InvokeGetSeqRows GetSeqRows;
        public event InvokeGetDatas GetDatas;
        public event InvokeAfterExecute AfterExecute;
    }

    public class UCSchemaError : UserControl
    {
        public delegate void InvokeTyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_);
        public delegate string InvokeSetCellValue(string columnName_, string ID_, DataRow row_);

        public MessageManager MessageMan { get; set; }
        public SchemaIkkatsuCheck IkkatsuCheck { get; set; }
        public event InvokeTyohyoOpen TyohyoOpen;
        public event InvokeSetCellValue SetCellValue;
        public event EventHandler SchemaErrorDockClose;
        public void SetTabPageSetting(object[] pages_) { }
        public void GridSettingLoad() { }
        public void GridSettingSave() { }
        public void SetTooltipEnable(bool enable_) { }
        public void SetErrorList(SchemaErrorClass[] errorList_) { }
    }

    public class FormSchemaCheck : Form
    {
        public FormSchemaCheck(SchemaCheckClass schemaClass_, DataManager D, SchemaIkkatsuCheck check_) { throw new NotImplementedException(); }
        public bool IsgroupBoxVisible { get; set; }
        public bool IsSizeChange { get; set; }
        public string IsReMessageNote { get; set; }
        public string DefaultMessageNote { get { throw new NotImplementedException(); } }
    }
}
