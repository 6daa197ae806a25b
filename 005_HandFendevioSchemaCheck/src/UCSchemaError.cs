/*
 * Lists the errors of the e-filing check in a docked control, one read-only grid per page of the
 * map, keyed in grids by page and matched to its tab through the tab's Name. SetTabPageSetting has
 * to run before SetErrorList, because an error whose Page has no grid makes the dictionary lookup
 * throw. Each listed row keeps its SchemaErrorClass in Tag, so a double click can raise TyohyoOpen
 * with that error's form, field and row. Column widths go to and come from a text file in the
 * folder of the config file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>
    /// The docked list of e-filing check errors: a tab per page of the map, a row per error. A double
    /// click on a row opens its form at its field (TyohyoOpen).
    /// </summary>
    public class UCSchemaError : UserControl
    {
        public delegate void InvokeTyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_);
        public delegate string InvokeSetCellValue(string columnName_, string ID_, DataRow row_);

        /// <summary>Opens a form at a field (of the row numbered viewidx_, from 1; 0 for a single value).</summary>
        public event InvokeTyohyoOpen TyohyoOpen;
        /// <summary>The text of a column (都道府県名, 市町村名) for an error's row.</summary>
        public event InvokeSetCellValue SetCellValue;
        /// <summary>The list's 閉じる button.</summary>
        public event EventHandler SchemaErrorDockClose;

        public MessageManager MessageMan { get; set; }
        /// <summary>The check that 再チェック runs again.</summary>
        public SchemaIkkatsuCheck IkkatsuCheck { get; set; }

        /// <summary>
        /// The first column shows the error's Text and the last its Item; the two middle names are
        /// passed to SetCellValue to get those cells.
        /// </summary>
        private static readonly string[] columns = { "帳票", "都道府県名", "市町村名", "項目" };
        private readonly TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
        private readonly Dictionary<string, DataGridView> grids = new Dictionary<string, DataGridView>();
        /// <summary>
        /// Kept so that grids built later by SetTabPageSetting take the last SetTooltipEnable
        /// choice.
        /// </summary>
        private bool isTooltip = true;

        private static string SettingPath
        {
            get { return Path.Combine(Path.GetDirectoryName(ConfigManager.FilePath), "SchemaErrorGrid.txt"); }
        }

        public UCSchemaError()
        {
            Button reCheck = new Button { Text = "再チェック", AutoSize = true };
            Button close = new Button { Text = "閉じる", AutoSize = true };
            // Reruns the check on the pages it last checked; does nothing when no check is set.
            reCheck.Click += (s, e) => IkkatsuCheck?.Execute(IkkatsuCheck.Pages);
            close.Click += (s, e) => SchemaErrorDockClose?.Invoke(this, EventArgs.Empty);
            // RightToLeft puts 閉じる at the far right and 再チェック to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { close, reCheck });
            // The Fill control is added before the Top panel because WinForms docks later-added
            // controls first, so the buttons take the top edge and the tabs fill the rest.
            Controls.Add(tabControl);
            Controls.Add(buttons);
        }

        /// <summary>A tab with an empty list for each page.</summary>
        public void SetTabPageSetting(string[] pages_)
        {
            // Rebuilding starts from nothing, so earlier pages and their rows disappear.
            tabControl.TabPages.Clear();
            grids.Clear();
            foreach (string page in pages_)
            {
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, ShowCellToolTips = isTooltip,
                    BackgroundColor = SystemColors.Window,
                };
                foreach (string column in columns) grid.Columns.Add(column, column);
                // The last column (項目) takes up whatever width remains.
                grid.Columns[columns.Length - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grid.CellDoubleClick += (s, e) =>
                {
                    // A double click on the header row gives RowIndex -1.
                    if (e.RowIndex < 0) return;
                    SchemaErrorClass error = (SchemaErrorClass)grid.Rows[e.RowIndex].Tag;
                    TyohyoOpen?.Invoke(error.ID, error.Kubun, error.Text, error.FieldNo, error.ViewIdx);
                };
                // Name is the page, so that TabPages[page] and grids[t.Name] in SetErrorList find
                // this tab.
                TabPage tab = new TabPage(page) { Name = page };
                tab.Controls.Add(grid);
                tabControl.TabPages.Add(tab);
                grids[page] = grid;
            }
        }

        /// <summary>Lists the errors, each in its page's tab, and shows the count on each tab.</summary>
        public void SetErrorList(SchemaErrorClass[] errorList_)
        {
            // Every grid is emptied, so a page with no errors now counts 0.
            foreach (DataGridView grid in grids.Values) grid.Rows.Clear();
            foreach (SchemaErrorClass error in errorList_)
            {
                DataGridView grid = grids[error.Page];
                // Rows.Add returns the new row's index; with no SetCellValue handler the middle
                // cells stay empty.
                DataGridViewRow row = grid.Rows[grid.Rows.Add(error.Text, SetCellValue?.Invoke(columns[1], error.ID, error.Row),
                    SetCellValue?.Invoke(columns[2], error.ID, error.Row), error.Item)];
                row.Tag = error;
                foreach (DataGridViewCell cell in row.Cells) cell.ToolTipText = "入力されていません（" + error.FieldNo + "）。ダブルクリックで入力欄を開きます。";
            }
            foreach (KeyValuePair<string, DataGridView> page in grids)
                tabControl.TabPages[page.Key].Text = page.Key + "（" + page.Value.Rows.Count + "件）";
            // Selects the first tab, in tab order, that has an error; when none has one, the
            // selection stays as it was.
            TabPage first = tabControl.TabPages.Cast<TabPage>().FirstOrDefault(t => grids[t.Name].Rows.Count > 0);
            if (first != null) tabControl.SelectedTab = first;
        }

        /// <summary>Sets the column widths saved by GridSettingSave.</summary>
        public void GridSettingLoad()
        {
            if (!File.Exists(SettingPath)) return;
            // One width per line, in column order; a line that is not a number makes int.Parse
            // throw.
            int[] widths = File.ReadAllLines(SettingPath).Select(int.Parse).ToArray();
            foreach (DataGridView grid in grids.Values)
                for (int i = 0; i < Math.Min(widths.Length, grid.Columns.Count); i++) grid.Columns[i].Width = widths[i];
        }

        /// <summary>Saves the column widths of the list shown.</summary>
        public void GridSettingSave()
        {
            // Only the shown tab's widths are saved, and GridSettingLoad applies them to every
            // tab.
            if (tabControl.SelectedTab == null) return;
            Directory.CreateDirectory(Path.GetDirectoryName(SettingPath));
            File.WriteAllLines(SettingPath, grids[tabControl.SelectedTab.Name].Columns.Cast<DataGridViewColumn>().Select(c => c.Width.ToString()));
        }

        public void SetTooltipEnable(bool isEnable_)
        {
            isTooltip = isEnable_;
            foreach (DataGridView grid in grids.Values) grid.ShowCellToolTips = isEnable_;
        }
    }
}
