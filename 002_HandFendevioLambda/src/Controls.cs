using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>The screen's settings that the controls follow.</summary>
    public class ControlsManager
    {
        private static ControlsManager instance;

        /// <summary>The screen's dots per inch (96 at 100 %).</summary>
        public float DPI { get; private set; }

        public static ControlsManager GetInstance()
        {
            if (instance == null)
                using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
                    instance = new ControlsManager { DPI = graphics.DpiX };
            return instance;
        }
    }

    /// <summary>The kind of value a cell holds.</summary>
    public enum ValueType { String, Decimal, Integer }

    /// <summary>The kind of detail area of a RowList.</summary>
    public enum MeisaiType { Normal }

    /// <summary>
    /// An entry cell: the field it shows (FORM_T_a_b_c, or FORM_D_n_Ck for column Ck of the detail table FORMn), the kind
    /// of its value, where it sits (for a column: its width), and the name of the screen's la control that edits it
    /// (none: a text box of its own).
    /// </summary>
    [Serializable]
    public class Cell
    {
        public string FieldNo { get; set; }
        public ValueType ValueType { get; set; }
        public Rectangle Bounds { get; set; }
        public string Editor { get; set; }

        /// <summary>The column of a detail cell (C7), or null for a single value.</summary>
        internal string Column
        {
            get { return FieldNo.Contains("_D_") ? FieldNo.Substring(FieldNo.LastIndexOf('_') + 1) : null; }
        }

        /// <summary>The detail table of a detail cell: FORM_D_n_Ck lives in FORMn.</summary>
        internal string Table
        {
            get { string[] parts = FieldNo.Split('_'); return parts[0] + parts[2]; }
        }
    }

    /// <summary>A fixed text: a caption placed where its bounds say.</summary>
    [Serializable]
    public class FixedCell
    {
        public string Text { get; set; }
        public Rectangle Bounds { get; set; }
    }

    /// <summary>A control that edits the single value of its Cell through its Text.</summary>
    internal interface ICellEditor
    {
        Cell Cell { get; set; }
    }

    /// <summary>
    /// A detail area: a header with fixed texts and entry cells where their bounds say, above the rows of a detail table
    /// (meisai). MeisaiCells are the columns of the rows; MeisaiFixedCells are the captions, first of the row numbers,
    /// then of each column.
    /// </summary>
    public class RowList : Control
    {
        public readonly Rows meisai = new Rows();
        private Panel header;

        public List<Cell> HeaderCells { get; } = new List<Cell>();
        public List<FixedCell> HeaderFixedCells { get; } = new List<FixedCell>();
        public List<Cell> MeisaiCells { get; } = new List<Cell>();
        public List<FixedCell> MeisaiFixedCells { get; } = new List<FixedCell>();
        public Color AlternatingRowColor { get; set; }
        public int ColumnCursorHeight { get; set; }
        public int CurrentRowNum { get; set; }
        public int DesignRowCount { get; set; }
        public int FooterHeight { get; set; }
        public int FooterWidth { get; set; }
        public MeisaiType GridType { get; set; }
        public int HeaderHeight { get; set; }
        public int HeaderWidth { get; set; }
        public int RowCursorWidth { get; set; }
        public bool ShowColumnCursor { get; set; }
        public bool ShowRowCursor { get; set; }

        public DataRow[] DataRows
        {
            get { return meisai.DataRows; }
            set { meisai.DataRows = value; }
        }

        /// <summary>Lays out the header and the rows once; a header cell takes the la control its Editor names.</summary>
        internal void Build()
        {
            if (header != null) return;
            header = new Panel { Dock = DockStyle.Top, Height = HeaderHeight, BackColor = SystemColors.Window };
            foreach (FixedCell fixedCell in HeaderFixedCells)
                header.Controls.Add(new Label { Text = fixedCell.Text, Location = fixedCell.Bounds.Location, AutoSize = true });
            foreach (Cell cell in HeaderCells)
            {
                Control editor = (cell.Editor == null ? null : FindForm().Controls.Find(cell.Editor, true).FirstOrDefault()) ?? new laTextBox();
                ((ICellEditor)editor).Cell = cell;
                editor.Bounds = cell.Bounds;
                header.Controls.Add(editor);
                editor.BringToFront();
            }
            meisai.SetCells(MeisaiCells, MeisaiFixedCells.Select(c => c.Text).ToList());
            meisai.Dock = DockStyle.Fill;
            meisai.AlternatingRowsDefaultCellStyle.BackColor = AlternatingRowColor;
            Controls.Add(meisai);
            Controls.Add(header);
            meisai.BringToFront();
        }
    }

    /// <summary>
    /// A grid of entry cells. With the cells of a detail table (FORM_D_n_Ck) it has a row for each of DataRows and an
    /// empty last row, where an entry adds a row to the table; with single values, a row for each cell: field and value.
    /// </summary>
    public class Rows : DataGridView
    {
        private DataRow[] dataRows = new DataRow[0];
        internal readonly List<Cell> Cells = new List<Cell>();

        public Rows()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            BackgroundColor = SystemColors.Window;
        }

        public DataRow[] DataRows
        {
            get { return dataRows; }
            set
            {
                dataRows = value ?? new DataRow[0];
                FormMDIBase screen = FindForm() as FormMDIBase;
                if (screen != null) screen.Fill(this);
            }
        }

        internal bool IsDetail
        {
            get { return Cells.Count > 0 && Cells[0].Column != null; }
        }

        /// <summary>
        /// Sets the cells, and the name of the part they are: FORM_D_n or FORM_T_a. Captions: the row numbers', then each
        /// column's (a detail) or the field's and the value's.
        /// </summary>
        internal void SetCells(IEnumerable<Cell> cells_, IList<string> captions_)
        {
            Cells.AddRange(cells_);
            Name = string.Join("_", Cells[0].FieldNo.Split('_').Take(3));
            TopLeftHeaderCell.Value = captions_.FirstOrDefault();
            int count = IsDetail ? Cells.Count : 2;
            for (int i = 0; i < count; i++)
            {
                Cell cell = IsDetail ? Cells[i] : null;
                Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = cell == null ? "" : cell.Column,
                    HeaderText = i + 1 < captions_.Count ? captions_[i + 1] : cell.Column,
                    Width = cell == null ? 120 + 60 * i : cell.Bounds.Width > 0 ? cell.Bounds.Width : 100,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    ReadOnly = cell == null && i == 0,
                });
            }
        }

        /// <summary>The cell shown at a grid position, or null for a caption.</summary>
        internal Cell CellAt(int row_, int column_)
        {
            return IsDetail ? Cells[column_] : column_ == 1 ? Cells[row_] : null;
        }
    }

    /// <summary>A text box that edits the field of its Cell.</summary>
    public class laTextBox : TextBox, ICellEditor
    {
        public Cell Cell { get; set; }
        public object DataItem { get; set; }
        public int CurrentRecordNum { get; set; }
        public bool IsInput { get; set; }
    }

    /// <summary>A combo box that edits the field of its Cell.</summary>
    public class laComboBox : ComboBox, ICellEditor
    {
        public Cell Cell { get; set; }
        public object DataItem { get; set; }
        public int CurrentRecordNum { get; set; }
        public bool IsInput { get; set; }
        public bool IsNoChangeBeforeCalc { get; set; }
    }

    /// <summary>Radio buttons that edit the field of their Cell: its value is the index of the checked button.</summary>
    public class laRadioGroup : Panel, ICellEditor
    {
        public Cell Cell { get; set; }
        public object DataItem { get; set; }
        public int CurrentRecordNum { get; set; }
        public bool IsDBFirstSetting { get; set; }
        public List<laRadioButton> RadioButton { get; } = new List<laRadioButton>();

        public override string Text
        {
            get
            {
                int index = RadioButton.FindIndex(b => b.Checked);
                return index < 0 ? "" : index.ToString();
            }
            set
            {
                int index;
                if (!int.TryParse(value, out index)) index = -1;
                for (int i = 0; i < RadioButton.Count; i++) RadioButton[i].Checked = i == index;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            RadioButton button = e.Control as RadioButton;
            if (button != null) button.CheckedChanged += (s, a) => { if (button.Checked) OnTextChanged(EventArgs.Empty); };
        }
    }

    public class laRadioButton : RadioButton
    {
    }

    /// <summary>A button of a screen.</summary>
    public class laButton : Button
    {
        public laButton(IContainer container_)
        {
            container_.Add(this);
        }

        public Cell Cell { get; set; }
        public object DataItem { get; set; }
        public int CurrentRecordNum { get; set; }
    }
}
