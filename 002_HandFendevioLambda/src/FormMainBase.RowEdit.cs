using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase
    {
        // The values of the row taken by the last row copy, and its table.
        private object[] copiedRow;
        private string copiedTable;

        /// <summary>
        /// Edits the rows of the detail table of the active screen, as far as its row-edit state allows: inserts an empty
        /// row before the active one, deletes it, copies it, pastes the copied row of the same table over it, or moves it
        /// up or down. The rows are then numbered 1, 2, … (VIEWIDX) again, the forms calculated, the screens drawn again
        /// and the cursor set on the row.
        /// </summary>
        protected virtual void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
            DataRow row = mdi_ == null ? null : mdi_.GetActiveRow();
            if (row == null) return;
            RowEditState state = mdi_.ChangeRowEditStateEx();
            string fieldNo = mdi_.GetActiveFldNo();
            DataTable table = row.Table;
            List<DataRow> rows = table.Select("", "VIEWIDX").ToList();
            int index = rows.IndexOf(row), target = index;
            switch (type_)
            {
                case DBEditType.Insert:
                    if (!state.IsInsert) return;
                    DataRow added = table.NewRow();
                    table.Rows.Add(added);
                    rows.Insert(index, added);
                    break;
                case DBEditType.Delete:
                    if (!state.IsDelete) return;
                    rows.Remove(row);
                    table.Rows.Remove(row);
                    break;
                case DBEditType.Copy:
                    if (!state.IsCopy) return;
                    copiedRow = row.ItemArray;
                    copiedTable = table.TableName;
                    return;
                case DBEditType.Paste:
                    if (!state.IsPaste || copiedTable != table.TableName) return;
                    foreach (DataColumn column in table.Columns)
                        if (column.ColumnName != "VIEWIDX") row[column] = copiedRow[column.Ordinal];
                    break;
                default:
                    if (!(type_ == DBEditType.DataUp ? state.IsTop : state.IsBottom)) return;
                    target = type_ == DBEditType.DataUp ? index - 1 : index + 1;
                    rows[index] = rows[target];
                    rows[target] = row;
                    break;
            }
            for (int i = 0; i < rows.Count; i++) rows[i]["VIEWIDX"] = i + 1;
            mdi_.D.Modified = true;
            mdi_.D.ForcedInvokeCalculate(fieldNo.Split('_')[0]);
            RedrawMDIChildren();
            if (mdi_.MdiParent != this) mdi_.DBReDraw();
            mdi_.StateChange();
            mdi_.MoveFieldNo(fieldNo, target);
        }
    }
}
