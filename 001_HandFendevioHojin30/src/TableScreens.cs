using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    // The entry screens with members of their own that FormMain uses.

    /// <summary>
    /// A screen printed one record at a time (ViewIdx, the record's VIEWIDX). Given a record table, it shows that table's
    /// form too (Schema.txt's S), and dataGridView1 lists the records (Idx, JigyoshoMei, KenMei): the one chosen there is
    /// the record, and the active row of the table; else the record is the active row (the first when none).
    /// </summary>
    public abstract class RecordTable : FormMDIBase
    {
        public DataGridView dataGridView1;
        private readonly string table, filter, nameColumn, kenColumn;

        protected RecordTable(DataManager dataManager_, string table_ = null, string filter_ = "", string nameColumn_ = null, string kenColumn_ = null)
            : base(dataManager_)
        {
            if (table_ == null) return;
            table = table_;
            filter = filter_;
            nameColumn = nameColumn_;
            kenColumn = kenColumn_;
            dataGridView1 = new DataGridView
            {
                Dock = DockStyle.Left, Width = 300, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            dataGridView1.Columns.Add("Idx", "番号");
            dataGridView1.Columns.Add("JigyoshoMei", "事業所名");
            dataGridView1.Columns.Add("KenMei", "都道府県名");
            dataGridView1.CurrentCellChanged += (s, e) =>
            {
                Control[] found = Controls.Find(table.Substring(0, 6) + "_D_" + table.Substring(6), true);
                DataGridView grid = found.Length == 0 ? null : (DataGridView)found[0];
                int index = ViewIdx - 1;
                if (grid != null && dataGridView1.CurrentRow != null && index < grid.RowCount)
                    grid.CurrentCell = grid[grid.CurrentCell == null ? 0 : grid.CurrentCell.ColumnIndex, index];
            };
            Controls.Add(dataGridView1);
        }

        public int ViewIdx
        {
            get
            {
                if (dataGridView1 != null) return dataGridView1.CurrentRow?.Cells["Idx"].Value as int? ?? 1;
                DataRow row = GetActiveRow();
                return row == null ? 1 : (int)row["VIEWIDX"];
            }
        }

        public override void DBReDraw()
        {
            base.DBReDraw();
            if (dataGridView1 == null) return;
            DataRow[] rows = D.T.Tables[table].Select(filter, "VIEWIDX");
            dataGridView1.RowCount = rows.Length;
            for (int i = 0; i < rows.Length; i++)
                dataGridView1.Rows[i].SetValues(rows[i]["VIEWIDX"], nameColumn == null ? "" : rows[i][nameColumn], kenColumn == null ? "" : rows[i][kenColumn]);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The list docks first, at the left of the parts.
            if (dataGridView1 != null) dataGridView1.SendToBack();
        }
    }

    /// <summary>A screen on tabs: page i of tabControl1 holds the parts whose block or table (the key's third part) pages_[i] names.</summary>
    public abstract class TabbedTable : FormMDIBase
    {
        public TabControl tabControl1 = new TabControl { Dock = DockStyle.Fill };
        private readonly string[][] pages;

        protected TabbedTable(DataManager dataManager_, params string[] pages_) : base(dataManager_)
        {
            pages = pages_.Select(p => p.Split(' ')).ToArray();
            for (int i = 0; i < pages.Length; i++) tabControl1.TabPages.Add("ページ" + (i + 1));
            Controls.Add(tabControl1);
        }

        protected override Control PartHost(string key_)
        {
            return tabControl1.TabPages[Math.Max(0, Array.FindIndex(pages, p => p.Contains(key_.Split('_')[2])))];
        }
    }

    /// <summary>A screen in two: the single values above (splitContainer1.Panel1), the detail tables below (Panel2).</summary>
    public abstract class SplitTable : FormMDIBase
    {
        public SplitContainer splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };

        protected SplitTable(DataManager dataManager_) : base(dataManager_)
        {
            Controls.Add(splitContainer1);
        }

        protected override Control PartHost(string key_)
        {
            return key_.Contains("_D_") ? splitContainer1.Panel2 : splitContainer1.Panel1;
        }
    }

    /// <summary>
    /// A screen whose table is rows of single values (FormMain.RowEdit moves, and edits, them): RowOf(i) are the fields
    /// of row i, rows 0 to last_. On those fields the row edits are the moves, and with edits_ insert, delete, copy, paste.
    /// </summary>
    public abstract class FixedRowsTable : FormMDIBase
    {
        private readonly Func<int, string[]> rowOf;
        private readonly int last;
        private readonly bool edits;

        protected FixedRowsTable(DataManager dataManager_, Func<int, string[]> rowOf_, int last_, bool edits_) : base(dataManager_)
        {
            rowOf = rowOf_;
            last = last_;
            edits = edits_;
        }

        protected static int IndexOf(Func<int, string[]> rowOf_, int last_, string fieldNo_)
        {
            for (int i = 0; i <= last_; i++)
                if (Array.IndexOf(rowOf_(i), fieldNo_) >= 0) return i;
            return -1;
        }

        /// <summary>The field in the same place of the row above (up_) or below.</summary>
        protected static string MoveOf(Func<int, string[]> rowOf_, int last_, string fieldNo_, bool up_)
        {
            int index = IndexOf(rowOf_, last_, fieldNo_);
            return rowOf_(up_ ? index - 1 : index + 1)[Array.IndexOf(rowOf_(index), fieldNo_)];
        }

        /// <summary>The fields of a period n in a table of periods: the values, then the dates from (8n-6 to 8n-4) and to (8n-2 to 8n).</summary>
        protected static string[] PeriodOf(string prefix_, int n_, string datePrefix_, params string[] values_)
        {
            int from = 8 * n_ - 6;
            return values_.Select(v => prefix_ + v).Concat(new[] { from, from + 1, from + 2, from + 4, from + 5, from + 6 }.Select(i => datePrefix_ + i)).ToArray();
        }

        protected override RowEditState ChangeRowEditStateEx()
        {
            int index = IndexOf(rowOf, last, GetActiveFldNo());
            if (index < 0) return base.ChangeRowEditStateEx();
            return new RowEditState { IsTop = index > 0, IsBottom = index < last, IsInsert = edits, IsDelete = edits, IsCopy = edits, IsPaste = edits };
        }
    }

    /// <summary>別表五（一）: rows 0 to 20 of 利益積立金額, fields H05010_T_1_(row+1)_1 (区分) to _5.</summary>
    public class Table_H05010 : FixedRowsTable
    {
        /// <summary>The values of the row taken by the last row copy (FormMain.RowEdit).</summary>
        public string[] COPY_ROW;

        public Table_H05010(DataManager dataManager_) : base(dataManager_, GetRowFieldNoH05010, 20, true)
        {
        }

        public static int GetRowIndexH05010(string fieldNo_) { return IndexOf(GetRowFieldNoH05010, 20, fieldNo_); }
        public static string GetMoveFieldNoH05010(string fieldNo_, bool up_) { return MoveOf(GetRowFieldNoH05010, 20, fieldNo_, up_); }

        public static string[] GetRowFieldNoH05010(int index_)
        {
            return Enumerable.Range(1, 5).Select(c => "H05010_T_1_" + (index_ + 1) + "_" + c).ToArray();
        }
    }

    /// <summary>別表七（一）: the periods n = row + 1 of 欠損金, rows 0 to 9.</summary>
    public class Table_H07010 : FixedRowsTable
    {
        public Table_H07010(DataManager dataManager_) : base(dataManager_, GetRowFieldNoH07010, 9, false)
        {
        }

        public static int GetRowIndexH07010(string fieldNo_) { return IndexOf(GetRowFieldNoH07010, 9, fieldNo_); }
        public static string GetMoveFieldNoH07010(string fieldNo_, bool up_) { return MoveOf(GetRowFieldNoH07010, 9, fieldNo_, up_); }

        public static string[] GetRowFieldNoH07010(int index_)
        {
            int n = index_ + 1;
            return PeriodOf("H07010_T_1_", n, "H07010_T_1_6_", "5_" + n, "7_" + (2 * n - 1), "9_" + (2 * n - 1), "10_" + (2 * n - 1));
        }
    }

    /// <summary>六号様式別表九: the periods n = row + 1 of 欠損金, rows 0 to 9.</summary>
    public class Table_C06900 : FixedRowsTable
    {
        public Table_C06900(DataManager dataManager_) : base(dataManager_, GetRowFieldNoC06900, 9, false)
        {
        }

        public static int GetRowIndexC06900(string fieldNo_) { return IndexOf(GetRowFieldNoC06900, 9, fieldNo_); }
        public static string GetMoveFieldNoC06900(string fieldNo_, bool up_) { return MoveOf(GetRowFieldNoC06900, 9, fieldNo_, up_); }

        public static string[] GetRowFieldNoC06900(int index_)
        {
            int n = index_ + 1;
            return PeriodOf("C06900_T_1_", n, "C06900_T_1_6_", "5_" + n, "7_" + n, "9_" + n, "10_" + n);
        }
    }

    /// <summary>納期と税額 (also shown for C20230): the periods n = row + 1, rows 0 to 9.</summary>
    public class Table_C06230 : FixedRowsTable
    {
        public Table_C06230(DataManager dataManager_) : base(dataManager_, GetRowFieldNoC06230, 9, false)
        {
        }

        public static int GetRowIndexC06230(string fieldNo_) { return IndexOf(GetRowFieldNoC06230, 9, fieldNo_); }
        public static string GetMoveFieldNoC06230(string fieldNo_, bool up_) { return MoveOf(GetRowFieldNoC06230, 9, fieldNo_, up_); }

        public static string[] GetRowFieldNoC06230(int index_)
        {
            int n = index_ + 1;
            return PeriodOf("C06230_T_1_", n, "C06230_T_1_9_", "8_" + n, "10_" + n, "12_" + n);
        }
    }

    /// <summary>事業所等 (CJIGYO1: C4 都道府県名, C5 市町村名, C22 地方公共団体コード).</summary>
    public class Table_CJIGYO_0 : FormMDIBase
    {
        public Table_CJIGYO_0(DataManager dataManager_) : base(dataManager_)
        {
        }

        /// <summary>
        /// The index (by VIEWIDX) of the first office, a row with its prefecture, whose 地方公共団体コード is no code: six
        /// digits, the last the check digit of the first five; -1 when every office has one.
        /// </summary>
        public static int LocalPublicGroupCodeCheck(DataManager D, MessageManager messageManager_)
        {
            return Array.FindIndex(D.T.Tables["CJIGYO1"].Select("", "VIEWIDX"), r => (string)r["C4"] != "" && !IsLocalPublicGroupCode((string)r["C22"]));
        }

        // The check digit: 11 less the remainder by 11 of the digits weighted 6, 5, 4, 3, 2, its last digit.
        private static bool IsLocalPublicGroupCode(string code_)
        {
            if (code_.Length != 6 || !code_.All(c => c >= '0' && c <= '9')) return false;
            int sum = Enumerable.Range(0, 5).Sum(i => (code_[i] - '0') * (6 - i));
            return code_[5] - '0' == (11 - sum % 11) % 10;
        }
    }

    public class Table_KZKIHO : FormMDIBase
    {
        public Table_KZKIHO(DataManager dataManager_) : base(dataManager_)
        {
        }

        /// <summary>The framework's messages.</summary>
        public MessageManager MessageManagerLambda { get; set; }
    }

    public class Table_H06024 : RecordTable { public Table_H06024(DataManager dataManager_) : base(dataManager_, "H060231", "C44 = 1", "C1") { } }
    public class Table_H06025 : RecordTable { public Table_H06025(DataManager dataManager_) : base(dataManager_, "H060231", "C44 = 1", "C1") { } }
    public class Table_C06002 : RecordTable { public Table_C06002(DataManager dataManager_) : base(dataManager_, "C060001", "", null, "C2") { } }
    public class Table_C07001 : RecordTable { public Table_C07001(DataManager dataManager_) : base(dataManager_, "C060001", "", null, "C2") { } }
    public class Table_C20000 : RecordTable { public Table_C20000(DataManager dataManager_) : base(dataManager_, "C200001", "", "C2", "C4") { } }
    public class Table_C20300 : RecordTable { public Table_C20300(DataManager dataManager_) : base(dataManager_, "C200001", "", "C2", "C4") { } }
    public class Table_C06570 : RecordTable { public Table_C06570(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06140 : RecordTable { public Table_C06140(DataManager dataManager_) : base(dataManager_) { } }

    /// <summary>財務諸表: its values above, and a page each for the statements that FormXBRLImport imports.</summary>
    public class Table_DZAIMU : RecordTable
    {
        private readonly Panel panelFields = new Panel { Dock = DockStyle.Top, Height = 80 };

        public Table_DZAIMU(DataManager dataManager_) : base(dataManager_)
        {
            TabControl tabControl1 = new TabControl { Dock = DockStyle.Fill };
            foreach (var statement in FormXBRLImport.statements)
            {
                DataGridView grid = new DataGridView
                {
                    Name = statement.Key, Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false, RowHeadersVisible = false, DataSource = dataManager_.T.Tables[statement.Key],
                };
                foreach (string[] column in new[] { new[] { "ID", "科目名" }, new[] { "Value", "金額(当期)" }, new[] { "PrevValue", "金額(前期)" }, new[] { "UserValue", "入力(当期)" }, new[] { "UserPrevValue", "入力(前期)" } })
                    grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column[0], HeaderText = column[1], ReadOnly = !column[0].StartsWith("User"), Width = column[0] == "ID" ? 240 : 100 });
                grid.CellValueChanged += (s, e) => dataManager_.Modified = true;
                tabControl1.TabPages.Add(statement.Key, statement.Value);
                tabControl1.TabPages[statement.Key].Controls.Add(grid);
            }
            Controls.Add(tabControl1);
            Controls.Add(panelFields);
        }

        protected override Control PartHost(string key_)
        {
            return panelFields;
        }
    }

    public class Table_KZTMP1 : TabbedTable { public Table_KZTMP1(DataManager dataManager_) : base(dataManager_, "1 2", "3", "4 5", "6 7") { } }
    public class Table_KZTMP2 : TabbedTable { public Table_KZTMP2(DataManager dataManager_) : base(dataManager_, "1 2", "3", "4 5", "6 7") { } }
    public class Table_H08000 : TabbedTable { public Table_H08000(DataManager dataManager_) : base(dataManager_, "3", "2", "1", "4") { } }
    public class Table_H14020 : TabbedTable { public Table_H14020(DataManager dataManager_) : base(dataManager_, "1", "2", "3") { } }

    /// <summary>Its tables are those of form H06010 (H060101 to H060103), a page each.</summary>
    public class Table_H06013 : TabbedTable
    {
        public Table_H06013(DataManager dataManager_) : base(dataManager_, "1", "2", "3")
        {
        }
    }

    public class Table_H14040 : SplitTable { public Table_H14040(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H16010 : SplitTable { public Table_H16010(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H16020 : SplitTable { public Table_H16020(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H16040 : SplitTable { public Table_H16040(DataManager dataManager_) : base(dataManager_) { } }

    /// <summary>別表十七（四）: the parts in panelRowList, and below them (panelHScrollbar) a bar that scrolls their grids sideways.</summary>
    public class Table_H17040 : FormMDIBase
    {
        public Panel panelRowList = new Panel { Dock = DockStyle.Fill };
        public Panel panelHScrollbar = new Panel { Dock = DockStyle.Bottom, Height = SystemInformation.HorizontalScrollBarHeight };

        public Table_H17040(DataManager dataManager_) : base(dataManager_)
        {
            HScrollBar bar = new HScrollBar { Dock = DockStyle.Fill };
            bar.Scroll += (s, e) => { foreach (DataGridView grid in panelRowList.Controls) grid.HorizontalScrollingOffset = e.NewValue; };
            panelRowList.Layout += (s, e) =>
            {
                bar.LargeChange = Math.Max(1, panelRowList.Width);
                bar.Maximum = panelRowList.Controls.Cast<DataGridView>().Select(g => g.RowHeadersWidth + g.Columns.GetColumnsWidth(DataGridViewElementStates.Visible)).DefaultIfEmpty(0).Max();
            };
            panelHScrollbar.Controls.Add(bar);
            Controls.Add(panelRowList);
            Controls.Add(panelHScrollbar);
        }

        protected override Control PartHost(string key_)
        {
            return panelRowList;
        }
    }

    /// <summary>電子申告の組織: with the submission targets of forms C06000 (C060001.C401) and C20000 (C200001.C402).</summary>
    public class Table_DORGNZ : FormMDIBase
    {
        public Table_DORGNZ(DataManager dataManager_) : base(dataManager_)
        {
        }
    }

    /// <summary>Its rows are those of form C20000 (C200001).</summary>
    public class Table_C20001 : FormMDIBase
    {
        public Table_C20001(DataManager dataManager_) : base(dataManager_)
        {
        }
    }

    /// <summary>Its rows are those of form C06000 (C060001).</summary>
    public class Table_C06430 : FormMDIBase
    {
        public Table_C06430(DataManager dataManager_) : base(dataManager_)
        {
        }
    }

    /// <summary>Its rows are those of form H06090 (H060901).</summary>
    public class Table_H06390 : FormMDIBase
    {
        public Table_H06390(DataManager dataManager_) : base(dataManager_)
        {
        }
    }

    /// <summary>事業税の免除: form C06000 shown as a dialog, under a title (titleLabel) that shows its Text.</summary>
    public class Dialog_C06000JIgyoZeiMenjyo : FormMDIBase
    {
        public Label titleLabel = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public Dialog_C06000JIgyoZeiMenjyo(DataManager dataManager_) : base(dataManager_)
        {
            TextChanged += (s, e) => titleLabel.Text = Text;
            Controls.Add(titleLabel);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            titleLabel.SendToBack();
        }
    }
}
