/*
 * Lets the user edit a copy of the MainMenu table and reports which groups changed. The form has
 * one tab per group, and each tab holds a grid bound to a DataView of that group's level-1 rows,
 * ordered by SORT. Checking 表示 writes VISIBLE at once, and 上へ/下へ swap the SORT values of
 * neighbouring rows. The caller sets IsReadOnly and MessageMan before showing the form, and Load
 * applies IsReadOnly. On OK the copy is compared with the caller's table row by row, which works
 * because neither rows nor their order ever change. The caller's table is only read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 帳票メニューの設定: for each group (法人税, 地方税, 納付書, 一覧) the forms of the menu with
    /// their shown check and their order. The edited menu is dataSet's MainMenu; the Is…Change
    /// flags tell which groups changed.
    /// </summary>
    public class FormMenuEdit : Form
    {
        /// <summary>
        /// Each pair is a KUBUN value and its tab caption; this order is the order of the tabs, of
        /// Grids() and of the changed[] indexes read into the four flags.
        /// </summary>
        private static readonly string[][] groups = { new[] { "HOJIN", "法人税" }, new[] { "TIHOU", "地方税" }, new[] { "NOFU", "納付書" }, new[] { "ITIRAN", "一覧" } };
        /// <summary>
        /// The caller's table, kept unchanged as the reference that OK compares against; its rows
        /// line up with the copy's rows by index.
        /// </summary>
        private readonly DataTable original;
        private readonly TabControl tabControl1 = new TabControl { Dock = DockStyle.Fill };
        private readonly Button buttonUp = new Button { Name = "buttonUp", Text = "上へ", Location = new Point(8, 8) };
        private readonly Button buttonDown = new Button { Name = "buttonDown", Text = "下へ", Location = new Point(88, 8) };
        private readonly Button buttonOK = new Button { Name = "buttonOK", Text = "OK", Location = new Point(248, 8) };
        private readonly Button buttonCancel = new Button { Name = "buttonCancel", Text = "キャンセル", Location = new Point(328, 8), DialogResult = DialogResult.Cancel };

        public bool IsReadOnly { get; set; }
        public MessageManager MessageMan { get; set; }
        /// <summary>The menu being edited: a copy of the return's MainMenu.</summary>
        public DataSet dataSet { get; } = new DataSet();
        public bool IsHOJINChange { get; private set; }
        public bool IsTIHOUChange { get; private set; }
        public bool IsNOFUChange { get; private set; }
        public bool IsITIRANChange { get; private set; }

        public FormMenuEdit(DataSet data_)
        {
            original = data_.Tables["MainMenu"];
            // The grids edit only this copy, so Cancel leaves the caller's table as it was.
            DataTable menu = original.Copy();
            dataSet.Tables.Add(menu);
            Text = "帳票メニューの設定";
            ClientSize = new Size(420, 480);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            foreach (string[] group in groups)
            {
                DataGridView grid = new DataGridView
                {
                    Name = group[0], Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                    DataSource = new DataView(menu, "KUBUN = '" + group[0] + "' AND LEVEL = 1", "SORT", DataViewRowState.CurrentRows),
                };
                grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "VISIBLE", HeaderText = "表示", Width = 48 });
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "MEI", HeaderText = "帳票名", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
                // A checkbox click only marks the cell dirty; committing here writes VISIBLE to
                // the row at once instead of when the cell loses focus.
                grid.CurrentCellDirtyStateChanged += (s, e) => grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                TabPage page = new TabPage(group[1]) { Name = group[0] };
                page.Controls.Add(grid);
                tabControl1.TabPages.Add(page);
            }
            Panel panel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            panel.Controls.AddRange(new Control[] { buttonUp, buttonDown, buttonOK, buttonCancel });
            Controls.Add(tabControl1);
            Controls.Add(panel);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            buttonUp.Click += (s, e) => Move(-1);
            buttonDown.Click += (s, e) => Move(1);
            buttonOK.Click += buttonOK_Click;
            // IsReadOnly is set by the caller after construction, so it is applied on Load rather
            // than in the constructor.
            Load += (s, e) =>
            {
                foreach (DataGridView grid in Grids()) grid.ReadOnly = IsReadOnly;
                buttonUp.Enabled = buttonDown.Enabled = !IsReadOnly;
            };
        }

        private DataGridView[] Grids()
        {
            // Relies on each tab page holding its grid as its first control, as the constructor
            // builds them.
            return tabControl1.TabPages.Cast<TabPage>().Select(p => (DataGridView)p.Controls[0]).ToArray();
        }

        /// <summary>Swaps the order of the selected form with the one above (-1) or below (1).</summary>
        private void Move(int step_)
        {
            // The selected tab's index is also the index of its grid, because Grids() follows the
            // tab order.
            DataGridView grid = Grids()[tabControl1.SelectedIndex];
            int index = grid.CurrentCell == null ? -1 : grid.CurrentCell.RowIndex;
            DataView view = (DataView)grid.DataSource;
            // Does nothing with no current cell or when the move would leave the view, e.g. 上へ on
            // the first row (index 0, step -1).
            if (index < 0 || index + step_ < 0 || index + step_ >= view.Count) return;
            DataRow row = view[index].Row, other = view[index + step_].Row;
            // Swaps the SORT values rather than the rows: with SORT 10, 20, 30 and row 1 selected,
            // 上へ gives it 10 and the other 20, and the view re-sorts so it moves to index 0.
            object sort = row["SORT"];
            row["SORT"] = other["SORT"];
            other["SORT"] = sort;
            // After the re-sort the moved form sits at index + step_; selecting it there keeps
            // repeated clicks moving the same form.
            grid.CurrentCell = grid.Rows[index + step_].Cells[1];
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited so its value is counted below.
            foreach (DataGridView grid in Grids()) grid.EndEdit();
            DataTable menu = dataSet.Tables["MainMenu"];
            menu.AcceptChanges();
            // A group counts as changed when any of its rows differs from the row at the same
            // index in the original in VISIBLE or SORT; rows of all levels are compared.
            bool[] changed = groups.Select(g => Enumerable.Range(0, menu.Rows.Count).Any(i => (string)menu.Rows[i]["KUBUN"] == g[0]
                && (!menu.Rows[i]["VISIBLE"].Equals(original.Rows[i]["VISIBLE"]) || !menu.Rows[i]["SORT"].Equals(original.Rows[i]["SORT"])))).ToArray();
            // True when any form that was shown in the original is now unchecked.
            bool hidden = Enumerable.Range(0, menu.Rows.Count).Any(i => (bool)original.Rows[i]["VISIBLE"] && !(bool)menu.Rows[i]["VISIBLE"]);
            // 表示をやめた帳票のデータは削除されるので確認する
            if (!IsReadOnly && hidden && MessageMan.MessageShow("HOJIN021") != "HOJIN021OK") return;
            IsHOJINChange = changed[0];
            IsTIHOUChange = changed[1];
            IsNOFUChange = changed[2];
            IsITIRANChange = changed[3];
            // The OK button has no DialogResult of its own, so the dialog closes only here, after
            // the checks above.
            DialogResult = DialogResult.OK;
        }
    }
}
