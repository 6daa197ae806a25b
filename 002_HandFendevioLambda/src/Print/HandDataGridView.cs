using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Tool
{
    /// <summary>A grid of rows to tick: no new rows by hand, and a disabled check box cell cannot be ticked.</summary>
    public class HandDataGridView : DataGridView
    {
        public HandDataGridView()
        {
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            Dock = DockStyle.Fill;
            BackgroundColor = SystemColors.Window;
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new RowCollection(this);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            DataGridViewDisableCheckBoxCell cell = this[e.ColumnIndex, e.RowIndex] as DataGridViewDisableCheckBoxCell;
            e.Cancel = cell != null && !(cell.EnabledCell && cell.VisibleCell);
            base.OnCellBeginEdit(e);
        }
    }

    /// <summary>Rows whose copies are clones of the source row (Mono's InsertCopies leaves them without proper cells).</summary>
    internal class RowCollection : DataGridViewRowCollection
    {
        public RowCollection(DataGridView grid_) : base(grid_) { }

        public override void InsertCopies(int indexSource, int indexDestination, int count)
        {
            DataGridViewRow source = this[indexSource];
            for (int i = 0; i < count; i++) Insert(indexDestination + i, (DataGridViewRow)source.Clone());
        }
    }

    /// <summary>A check box cell that can be greyed out (EnabledCell) or left empty (VisibleCell).</summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        public bool EnabledCell { get; set; } = true;
        public bool VisibleCell { get; set; } = true;

        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.EnabledCell = EnabledCell;
            cell.VisibleCell = VisibleCell;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool plain = EnabledCell && VisibleCell;
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, plain ? paintParts : paintParts & ~DataGridViewPaintParts.ContentForeground);
            if (!plain && VisibleCell)
                ControlPaint.DrawCheckBox(graphics, cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13,
                    ButtonState.Inactive | (true.Equals(value) ? ButtonState.Checked : ButtonState.Normal));
        }
    }

    public static class Index
    {
        /// <summary>Columns of the blank-paper dialog's grids.</summary>
        public enum Print { Teishutsu = 4, Hikae = 6, ID = 8 }
    }
}

namespace Hand.Fendevio.FendevioShared30
{
    public static class FendevioShared
    {
        /// <summary>Whether the form holds input: a single value neither empty nor zero, or a row of one of its detail tables, in it or in a form that holds data of it.</summary>
        public static bool IsSelect(DataManager dm_, string id_)
        {
            return DataManager.GetDataForms(id_).Any(f => dm_.IsExistHashData(f, new Dictionary<string, string>()) || dm_.DetailTables(f).Any(t => dm_.IsExistTableData(t.TableName)));
        }
    }
}
