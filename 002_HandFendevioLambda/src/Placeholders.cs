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
