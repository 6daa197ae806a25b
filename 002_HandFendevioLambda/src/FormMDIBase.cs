using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda.Controls;
using ValueType = Hand.Fendevio.Lambda.Controls.ValueType;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The entry screen of a form, whose ID the class name gives (Table_&lt;ID&gt;). A screen without cells of its own
    /// shows the single values of its forms (DataManager.GetFields), a list of labelled cells for each block T_a, and
    /// their detail tables FORMn, a grid each with the rows by VIEWIDX. Each entry is written through the DataManager,
    /// so the form's calculation runs, and the screen is drawn again from the data.
    /// </summary>
    public class FormMDIBase : Form
    {
        public delegate void InvokeChangeState(bool state_);
        public delegate void InvokeChangeRowsEditState(RowEditState state_);
        public delegate void InvokeChangeCellEditState(bool isEditable_);
        public delegate void InvokeChangeSaveState(bool isModified_);
        public delegate void InvokeChangePageState(bool previous_, bool next_);
        public delegate void InvokeAfterCalcurate(string ID_, string fieldNo_, DataRow row_);

        /// <summary>Whether the active cell's overwrite attribute can switch: a calculated cell that takes entries (DENY), or one overridden (DISABLE).</summary>
        public event InvokeChangeState ChangeOverWriteState;
        /// <summary>Whether the active cell is a choice list.</summary>
        public event InvokeChangeState ChangeSelectComboBox;
        /// <summary>Which row edits the active cell allows.</summary>
        public event InvokeChangeRowsEditState ChangeRowEditState;
        /// <summary>Whether the active cell takes entries.</summary>
        public event InvokeChangeCellEditState ChangeCellEditState;
        /// <summary>Whether the return has changes to save.</summary>
        public event InvokeChangeSaveState ChangeSaveState;
        /// <summary>Whether there is a page (tab) before and after the one shown.</summary>
        public event InvokeChangePageState ChangePageState;
        /// <summary>An entry's calculation has run: the screen's form, the field and, for a detail entry, its row.</summary>
        public event InvokeAfterCalcurate AfterCalcurate;

        private static readonly Color[] calcColors = { Color.LightCyan, Color.LightYellow, Color.Honeydew, Color.MistyRose, Color.Lavender };
        private Control active;
        private int calcColor;
        private bool loaded;

        /// <summary>The forms whose single values and detail tables a screen without cells of its own shows; first its own (DataManager.GetDataForms).</summary>
        protected string[] FormIds;

        public FormMDIBase()
        {
            // Table_CJIGYO_0 is form CJIGYO, Dialog_C06000JIgyoZeiMenjyo form C06000: an ID has six characters at most.
            string name = GetType().Name, id = name.Substring(name.IndexOf('_') + 1).Split('_')[0];
            FormIds = DataManager.GetDataForms(id.Length > 6 ? id.Substring(0, 6) : id);
            // The marker is passed by Tab, so that an entry typed after Tab from the last cell goes to a cell.
            DummyScrollControl = new Control { Size = new Size(1, 1), TabStop = false };
            Controls.Add(DummyScrollControl);
            AutoScroll = true;
            KeyPreview = true;
            ClientSize = new Size(720, 480);
        }

        public FormMDIBase(DataManager dataManager_) : this()
        {
            D = dataManager_;
        }

        public DataManager D { get; set; }

        /// <summary>The main window that shows this screen as a dialog.</summary>
        public FormMainBase DialogFormMainBase { get; set; }

        public MessageManager MessageMan { get; set; }

        /// <summary>Marks the far corner of the laid-out controls, so that scrolling reaches them all.</summary>
        protected Control DummyScrollControl { get; private set; }

        /// <summary>The colour of calculated cells: an index into the palette (ConfigManager's Setting.ColorIndex).</summary>
        public int CalcColor
        {
            set
            {
                calcColor = value;
                if (loaded) DBReDraw();
            }
        }

        /// <summary>The grid of the active cell when that cell is on a row of a detail table, else null.</summary>
        public Control Row
        {
            get { return ActiveRows; }
        }

        private Rows ActiveRows
        {
            get
            {
                Rows rows = active as Rows;
                return rows != null && rows.IsDetail && rows.CurrentCell != null && rows.CurrentCell.RowIndex < rows.DataRows.Length ? rows : null;
            }
        }

        private Cell ActiveCell
        {
            get
            {
                Rows rows = active as Rows;
                if (rows != null) return rows.CurrentCell == null ? null : rows.CellAt(rows.CurrentCell.RowIndex, rows.CurrentCell.ColumnIndex);
                return active == null ? null : ((ICellEditor)active).Cell;
            }
        }

        public DataRow GetActiveRow()
        {
            Rows rows = ActiveRows;
            return rows == null ? null : rows.DataRows[rows.CurrentCell.RowIndex];
        }

        /// <summary>The index of the active row among all rows of its table; -1 off a detail row.</summary>
        public int GetAllActiveRowIndex()
        {
            Rows rows = ActiveRows;
            return rows == null ? -1 : rows.CurrentCell.RowIndex;
        }

        /// <summary>The field of the active cell (FORM_D_n_Ck for a detail cell), or "".</summary>
        public string GetActiveFldNo()
        {
            Cell cell = ActiveCell;
            return cell == null ? "" : cell.FieldNo;
        }

        /// <summary>The cell that shows a field (for a detail field, its column), or null.</summary>
        public Cell GetCell(string fieldNo_)
        {
            return All<Rows>().SelectMany(r => r.Cells).Concat(Editors().Select(e => ((ICellEditor)e).Cell)).FirstOrDefault(c => c.FieldNo == fieldNo_);
        }

        /// <summary>Makes a field's cell active; a detail field's on the active row of its grid (else the first).</summary>
        public void MoveFieldNo(string fieldNo_)
        {
            Rows rows = All<Rows>().FirstOrDefault(r => r.Cells.Any(c => c.FieldNo == fieldNo_));
            MoveFieldNo(fieldNo_, rows != null && rows.CurrentCell != null ? rows.CurrentCell.RowIndex : 0);
        }

        /// <summary>Makes a field's cell active; a detail field's on row index_ (among all rows) of its grid.</summary>
        public void MoveFieldNo(string fieldNo_, int index_)
        {
            foreach (Rows rows in All<Rows>())
            {
                int column = rows.Cells.FindIndex(c => c.FieldNo == fieldNo_);
                if (column < 0) continue;
                int row = rows.IsDetail ? index_ : column;
                if (row < 0 || row >= rows.RowCount) return;
                Activate(rows, () => rows.CurrentCell = rows[rows.IsDetail ? column : 1, row]);
                return;
            }
            Control editor = Editors().FirstOrDefault(e => ((ICellEditor)e).Cell.FieldNo == fieldNo_);
            if (editor != null) Activate(editor);
        }

        /// <summary>Shows the page that holds a control, selects in it, and makes it the active one.</summary>
        private void Activate(Control control_, Action select_ = null)
        {
            for (Control c = control_; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            select_?.Invoke();
            control_.Focus();
            active = control_;
            FormMDIBase_EnterCell(control_);
        }

        /// <summary>Sets the position of scrolling: the view at the top, and room for every laid-out control.</summary>
        public void ControlScroll()
        {
            Control[] placed = Controls.Cast<Control>().Where(c => c != DummyScrollControl && c.Dock == DockStyle.None).ToArray();
            if (placed.Length > 0) DummyScrollControl.Location = new Point(placed.Max(c => c.Right), placed.Max(c => c.Bottom));
            AutoScrollPosition = Point.Empty;
        }

        /// <summary>Gives the main window's context menu to the screen and its cells.</summary>
        public void SetContextMenuStrip(ContextMenuStrip menu_)
        {
            ContextMenuStrip = menu_;
            foreach (Control control in All<Rows>().Concat(Editors())) control.ContextMenuStrip = menu_;
        }

        /// <summary>The text of the active cell when it takes entries, else ""; set, it is written there as typed.</summary>
        public string ActiveText
        {
            get { return EntryCell() == null ? "" : active is Rows ? Convert.ToString(((Rows)active).CurrentCell.Value) : active.Text; }
            set
            {
                Rows rows = active as Rows;
                Cell cell = EntryCell();
                if (cell != null) Commit(cell, rows, rows == null ? -1 : rows.CurrentCell.RowIndex, value);
            }
        }

        private Cell EntryCell()
        {
            Cell cell = ActiveCell;
            return cell == null || IsReadOnly(Attribute(cell, GetActiveRow())) ? null : cell;
        }

        /// <summary>
        /// 上書き属性の切り替え: a calculated cell that takes entries (DENY) keeps its value as an entry (DISABLE), and an
        /// overridden one (DISABLE) is given back to the calculation (DENY), as typing in and emptying the cell do.
        /// </summary>
        public void OverWriteChange()
        {
            Cell cell = ActiveCell;
            DataRow row = GetActiveRow();
            FieldAttribute attribute = cell == null ? FieldAttribute.Normal : Attribute(cell, row);
            if (!IsOverWritable(attribute)) return;
            SwitchOverWrite(cell, row, attribute);
            D.Modified = true;
            D.ForcedInvokeCalculate(cell.FieldNo.Split('_')[0]);
            FormMDIBase_CalculatedCell(cell.FieldNo);
        }

        /// <summary>Shows the next page (tab) of the screen, or the previous one.</summary>
        public void PageChange(bool next_)
        {
            TabControl tabs = Pages(next_);
            if (tabs != null) tabs.SelectedIndex += next_ ? 1 : -1;
        }

        /// <summary>Tells the main window the states of the active cell, of the data and of the pages.</summary>
        public void StateChange()
        {
            Cell cell = ActiveCell;
            FieldAttribute attribute = cell == null ? FieldAttribute.Normal : Attribute(cell, GetActiveRow());
            ChangeRowEditState?.Invoke(ChangeRowEditStateEx());
            ChangeCellEditState?.Invoke(cell != null && !IsReadOnly(attribute));
            ChangeOverWriteState?.Invoke(IsOverWritable(attribute));
            ChangeSelectComboBox?.Invoke(active is ComboBox);
            ChangeSaveState?.Invoke(D != null && D.Modified);
            ChangePageState?.Invoke(Pages(false) != null, Pages(true) != null);
        }

        /// <summary>The screen's tabs when they have a page after the one shown (next_), or before it; else null.</summary>
        private TabControl Pages(bool next_)
        {
            TabControl tabs = All<TabControl>().FirstOrDefault();
            return tabs != null && (next_ ? tabs.SelectedIndex < tabs.TabCount - 1 : tabs.SelectedIndex > 0) ? tabs : null;
        }

        /// <summary>
        /// The row edits that the active cell allows: on a row of a detail table insert, delete, copy, paste and a longer
        /// table (IsLength), up (IsTop) but from the first row and down (IsBottom) but from the last; none elsewhere.
        /// </summary>
        protected internal virtual RowEditState ChangeRowEditStateEx()
        {
            RowEditState state = new RowEditState();
            Rows rows = ActiveRows;
            if (rows == null) return state;
            state.IsLength = state.IsInsert = state.IsDelete = state.IsCopy = state.IsPaste = true;
            state.IsTop = rows.CurrentCell.RowIndex > 0;
            state.IsBottom = rows.CurrentCell.RowIndex < rows.DataRows.Length - 1;
            return state;
        }

        /// <summary>Draws the screen again from the data: each detail grid gets its table's rows by VIEWIDX.</summary>
        public virtual void DBReDraw()
        {
            foreach (Rows rows in All<Rows>())
                if (rows.IsDetail && !(rows.Parent is RowList)) rows.DataRows = D.T.Tables[rows.Cells[0].Table].Select("", "VIEWIDX");
                else Fill(rows);
            FillEditors(this);
        }

        /// <summary>A cell has become active: the main window is told the states that follow.</summary>
        public virtual void FormMDIBase_EnterCell(object sender)
        {
            StateChange();
        }

        /// <summary>A move key (Tab, Enter, Up, Down) was pressed on cell e_.FNo; a screen that moves itself sets Handled.</summary>
        public virtual void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
        }

        /// <summary>An entry's calculation has run: this screen and every other of the main window are drawn again, and AfterCalcurate tells of it.</summary>
        public virtual void FormMDIBase_CalculatedCell(string fieldNo_)
        {
            FormMainBase main = MdiParent as FormMainBase ?? DialogFormMainBase;
            main?.RedrawMDIChildren();
            if (main == null || MdiParent != main) DBReDraw();
            AfterCalcurate?.Invoke(FormIds[0], fieldNo_, GetActiveRow());
            StateChange();
        }

        /// <summary>Lays out a screen without cells of its own, wires every cell and draws the data.</summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (RowList list in All<RowList>().ToList()) list.Build();
            List<Control> editors = All<Control>().Where(c => c is ICellEditor).ToList();
            if (!All<Rows>().Any() && !Editors().Any()) BuildScreen();
            foreach (Control editor in editors)
            {
                // An la control that no cell names is a spare of the designer.
                Cell cell = ((ICellEditor)editor).Cell;
                editor.Visible = cell != null;
                if (cell == null) continue;
                editor.Enter += (s, a) => { active = editor; FormMDIBase_EnterCell(editor); };
                // Radio buttons and a text of many lines (where Enter stays) are taken as they change, others when left.
                EventHandler commit = (s, a) => Commit(cell, null, -1, editor.Text);
                if (editor is laRadioGroup || editor is TextBox && ((TextBox)editor).Multiline) editor.TextChanged += commit;
                else editor.Validated += commit;
            }
            foreach (Rows rows in All<Rows>())
            {
                // A grid focused again on its current cell raises no CellEnter under Mono: it is made the active one as it is entered too.
                EventHandler enter = (s, a) => { active = rows; FormMDIBase_EnterCell(rows); };
                rows.Enter += enter;
                rows.CellEnter += (s, a) => enter(s, a);
                rows.CellEndEdit += (s, a) =>
                {
                    Cell cell = rows.CellAt(a.RowIndex, a.ColumnIndex);
                    if (cell != null) Commit(cell, rows, a.RowIndex, Convert.ToString(rows[a.ColumnIndex, a.RowIndex].Value));
                };
            }
            foreach (TabControl tabs in All<TabControl>()) tabs.SelectedIndexChanged += (s, a) => StateChange();
            loaded = true;
            DBReDraw();
            base.OnLoad(e);
        }

        /// <summary>Runs the screen's own move (FormMDIBase_MovingCell) for a move key; Enter leaves an entry box for the next.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            string fieldNo = GetActiveFldNo();
            if (fieldNo != "" && active.ContainsFocus && (key == Keys.Tab || key == Keys.Return || key == Keys.Up || key == Keys.Down))
            {
                // Tab out of a cell being edited: the entry is taken first and the grid gets the Tab, as it does after Return (taken
                // only as the focus left the grid, the entry would take the focus with it under Mono).
                Rows rows = active as Rows;
                if (key == Keys.Tab && rows != null && rows.IsCurrentCellInEditMode && rows.EndEdit()) return rows.PreProcessMessage(ref msg);
                MoveEventArgs e = new MoveEventArgs(fieldNo, new KeyEventArgs(keyData));
                FormMDIBase_MovingCell(e);
                if (e.Handled) return true;
                if (key == Keys.Return && !(active is Rows) && !(active is TextBox && ((TextBox)active).Multiline))
                    return SelectNextControl(active, (keyData & Keys.Shift) == 0, true, true, true);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>The control that holds a part of a screen without cells of its own (key FORM_T_a or FORM_D_n).</summary>
        protected virtual Control PartHost(string key_)
        {
            return this;
        }

        /// <summary>The single values of the forms, a list for each block T_a, and their detail tables, a grid each.</summary>
        private void BuildScreen()
        {
            List<Rows> parts = new List<Rows>();
            foreach (string id in FormIds)
            {
                foreach (var block in DataManager.GetFields(id).GroupBy(f => string.Join("_", f.Key.Split('_').Take(id == "X" ? 1 : 3))))
                    parts.Add(NewRows(block.Select(f => new Cell { FieldNo = f.Key, ValueType = TypeOf(f.Value) }), new[] { "", "項目", "値" }));
                foreach (DataTable table in D.DetailTables(id))
                {
                    string n = table.TableName.Substring(id.Length);
                    DataColumn[] columns = table.Columns.Cast<DataColumn>().Where(c => c.ColumnName.StartsWith("C")).ToArray();
                    if (columns.Length == 0) continue;
                    parts.Add(NewRows(columns.Select(c => new Cell { FieldNo = id + "_D_" + n + "_" + c.ColumnName, ValueType = TypeOf(c.DataType) }),
                        new[] { "行" }.Concat(columns.Select(c => c.ColumnName)).ToList()));
                }
            }
            foreach (var host in parts.GroupBy(p => PartHost(p.Name)))
            {
                // Docking takes the last added first: the parts go in from the bottom, the last one filling the rest.
                List<Rows> list = host.ToList();
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    list[i].Dock = i == list.Count - 1 ? DockStyle.Fill : DockStyle.Top;
                    host.Key.Controls.Add(list[i]);
                }
            }
        }

        private static Rows NewRows(IEnumerable<Cell> cells_, IList<string> captions_)
        {
            Rows rows = new Rows();
            rows.SetCells(cells_, captions_);
            return rows;
        }

        private static ValueType TypeOf(Type type_)
        {
            return type_ == typeof(string) ? ValueType.String : type_ == typeof(decimal) ? ValueType.Decimal : ValueType.Integer;
        }

        /// <summary>Shows the data in a grid: values, whether each cell takes entries, and calculated cells in their colour.</summary>
        internal void Fill(Rows rows_)
        {
            if (!loaded || rows_.ColumnCount == 0) return;
            int count = rows_.IsDetail ? rows_.DataRows.Length + 1 : rows_.Cells.Count;
            if (rows_.RowCount != count) rows_.RowCount = count;
            for (int r = 0; r < count; r++)
            {
                DataRow row = rows_.IsDetail && r < rows_.DataRows.Length ? rows_.DataRows[r] : null;
                if (rows_.IsDetail) rows_.Rows[r].HeaderCell.Value = row == null ? "*" : (r + 1).ToString();
                else rows_[0, r].Value = rows_.Cells[r].FieldNo.Substring(rows_.Cells[r].FieldNo.IndexOf('_') + 1);
                for (int c = rows_.IsDetail ? 0 : 1; c < rows_.ColumnCount; c++)
                {
                    Cell cell = rows_.CellAt(r, c);
                    bool added = rows_.IsDetail && row == null;
                    FieldAttribute attribute = Attribute(cell, row);
                    DataGridViewCell gridCell = rows_[c, r];
                    gridCell.Value = added ? "" : ValueText(cell, row);
                    gridCell.ReadOnly = IsReadOnly(attribute);
                    gridCell.Style.BackColor = IsCalculated(attribute) ? calcColors[calcColor % calcColors.Length] : Color.Empty;
                    gridCell.Style.Alignment = cell.ValueType == ValueType.String ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleRight;
                }
            }
            Func<Rows, int> height = r => r.ColumnHeadersHeight + r.RowTemplate.Height * Math.Min(r.RowCount, 12) + 3;
            if (rows_.Dock == DockStyle.Top) rows_.Height = height(rows_);
            // The parts take the room they need, the host scrolls to the last one.
            ScrollableControl host = rows_.Parent as ScrollableControl;
            if (rows_.Dock != DockStyle.None && host != null && !(host is RowList)) host.AutoScrollMinSize = new Size(0, host.Controls.OfType<Rows>().Sum(height));
            if (rows_.Parent is RowList) FillEditors(rows_.Parent);
        }

        private void FillEditors(Control parent_)
        {
            if (!loaded) return;
            foreach (Control editor in Editors(parent_))
            {
                Cell cell = ((ICellEditor)editor).Cell;
                string text = ValueText(cell, null);
                if (editor.Text != text) editor.Text = text;
                TextBox box = editor as TextBox;
                if (box == null) continue;
                FieldAttribute attribute = Attribute(cell, null);
                box.ReadOnly = IsReadOnly(attribute);
                box.BackColor = IsCalculated(attribute) ? calcColors[calcColor % calcColors.Length] : SystemColors.Window;
            }
        }

        /// <summary>
        /// Writes an entry through the DataManager; one on the empty last row of a detail grid first adds a row. An entry
        /// in a cell that its calculation fills (DENY) overrides the calculation (DISABLE), and an empty entry there gives
        /// the cell back to it. An entry that is no value of the cell's kind is dropped.
        /// </summary>
        private void Commit(Cell cell_, Rows rows_, int index_, string text_)
        {
            DataRow row = rows_ != null && rows_.IsDetail && index_ < rows_.DataRows.Length ? rows_.DataRows[index_] : null;
            bool added = cell_.Column != null && row == null;
            object value;
            if (text_ == (added ? "" : ValueText(cell_, row))) return;
            if (!TryParse(cell_, text_, out value))
            {
                DBReDraw();
                return;
            }
            if (added)
            {
                DataTable table = D.T.Tables[cell_.Table];
                D.CreateInitDBRows(table.TableName, table.Rows.Count + 1);
                row = table.Rows[table.Rows.Count - 1];
            }
            FieldAttribute attribute = Attribute(cell_, row);
            if (attribute == FieldAttribute.DENY && text_ != "" || attribute == FieldAttribute.DISABLE && text_ == "") SwitchOverWrite(cell_, row, attribute);
            if (row == null) D.SetValue(cell_.FieldNo, value, true);
            else D.SetValue(row, cell_.Column, value, cell_.FieldNo.Split('_')[0]);
            FormMDIBase_CalculatedCell(cell_.FieldNo);
        }

        /// <summary>Switches a calculated cell that takes entries (DENY) to an overridden one (DISABLE), or back.</summary>
        private void SwitchOverWrite(Cell cell_, DataRow row_, FieldAttribute attribute_)
        {
            attribute_ = attribute_ == FieldAttribute.DENY ? FieldAttribute.DISABLE : FieldAttribute.DENY;
            if (row_ == null) D[cell_.FieldNo].A = attribute_;
            else row_["A_" + cell_.Column] = (int)attribute_;
        }

        /// <summary>An entry as a value of the cell's kind: text as it is, numbers also in full-width digits and with commas.</summary>
        private static bool TryParse(Cell cell_, string text_, out object value_)
        {
            decimal number;
            value_ = text_;
            if (cell_.ValueType == ValueType.String || text_ == "") return true;
            if (!decimal.TryParse(text_.Normalize(NormalizationForm.FormKC), NumberStyles.Number, CultureInfo.InvariantCulture, out number)) return false;
            value_ = number;
            return cell_.ValueType == ValueType.Decimal || number == decimal.Truncate(number) && Math.Abs(number) <= int.MaxValue;
        }

        private string ValueText(Cell cell_, DataRow row_)
        {
            object value = cell_.Column == null ? D[cell_.FieldNo].S : row_[cell_.Column];
            if (cell_.ValueType == ValueType.String) return Convert.ToString(value, CultureInfo.InvariantCulture);
            return DataManager.ToDecimal(value).ToString(cell_.ValueType == ValueType.Integer ? "0" : "#,0.##########", CultureInfo.InvariantCulture);
        }

        private FieldAttribute Attribute(Cell cell_, DataRow row_)
        {
            if (cell_.Column == null) return D[cell_.FieldNo].A;
            return (FieldAttribute)(int)(row_ == null ? D.T.Tables[cell_.Table].Columns["A_" + cell_.Column].DefaultValue : row_["A_" + cell_.Column]);
        }

        // Immutable, Protect and Key are the calculations' own marks of a cell they fill (H11010, H11012, H06260).
        private static bool IsReadOnly(FieldAttribute attribute_)
        {
            return attribute_ == FieldAttribute.CALCULATE || attribute_ == FieldAttribute._readonly || IsLocked(attribute_);
        }

        // A calculated cell that takes entries (DENY), or one overridden (DISABLE): its overwrite attribute can switch.
        private static bool IsOverWritable(FieldAttribute attribute_)
        {
            return attribute_ == FieldAttribute.DENY || attribute_ == FieldAttribute.DISABLE;
        }

        private static bool IsCalculated(FieldAttribute attribute_)
        {
            return attribute_ == FieldAttribute.CALCULATE || attribute_ == FieldAttribute.DENY || attribute_ == FieldAttribute._calc || IsLocked(attribute_);
        }

        private static bool IsLocked(FieldAttribute attribute_)
        {
            return attribute_ == FieldAttribute.Immutable || attribute_ == FieldAttribute.Protect || attribute_ == FieldAttribute.Key;
        }

        private IEnumerable<Control> Editors(Control parent_ = null)
        {
            return All<Control>(parent_).Where(c => c is ICellEditor && ((ICellEditor)c).Cell != null);
        }

        private IEnumerable<T> All<T>(Control parent_ = null) where T : Control
        {
            foreach (Control child in (parent_ ?? this).Controls)
            {
                if (child is T) yield return (T)child;
                foreach (T grandChild in All<T>(child)) yield return grandChild;
            }
        }
    }

    /// <summary>Which row edits the active cell allows; none when constructed.</summary>
    public class RowEditState
    {
        /// <summary>The table may grow.</summary>
        public bool IsLength { get; set; }
        /// <summary>Columns may move sideways.</summary>
        public bool IsSide { get; set; }
        public bool IsInsert { get; set; }
        public bool IsCopy { get; set; }
        public bool IsPaste { get; set; }
        /// <summary>The row may move up (DBEditType.DataUp).</summary>
        public bool IsTop { get; set; }
        /// <summary>The row may move down (DBEditType.DataDown).</summary>
        public bool IsBottom { get; set; }
        public bool IsDelete { get; set; }
    }

    /// <summary>A move key pressed on a cell: the cell's field, the key, and whether the screen has moved itself.</summary>
    public class MoveEventArgs : EventArgs
    {
        public MoveEventArgs(string fNo_, KeyEventArgs keyEventArgs_)
        {
            FNo = fNo_;
            KeyEventArgs = keyEventArgs_;
        }

        public string FNo { get; private set; }
        public KeyEventArgs KeyEventArgs { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>A row edit of the main window's tools.</summary>
    public enum DBEditType { Insert, Delete, Copy, Paste, DataUp, DataDown }

    /// <summary>The state of a return's work (X_STATUS): in progress, or finished (H_END).</summary>
    public enum DataStatusType { H_INPUT, H_END }
}
