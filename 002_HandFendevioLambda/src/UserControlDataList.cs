using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The returns saved in a folder (CurrentDirectory), one row each with their properties. Rows
    /// are chosen by their check, or by selection when the check column is not used; the status
    /// may be edited in place, which saves it into the return.
    /// </summary>
    public class UserControlDataList : UserControl
    {
        /// <summary>A column that a form shows or hides.</summary>
        public class DataListColumn
        {
            internal DataGridViewColumn Column;
            public bool IsUse { get { return Column.Visible; } set { Column.Visible = value; } }
        }

        /// <summary>Shows all the returns (the first item) or those of one status.</summary>
        public class DataListFilter : ComboBox
        {
            public ObjectCollection FilterItems { get { return Items; } }
            public void Select(object item_) { SelectedItem = item_; }
        }

        private const string CHECK = "選択", NAME = "ファイル名", STATUS = "ステータス", FILE = "ファイル";
        // Each property's heading and field; 法人区分 is the field of the basic information (基本情報).
        private static readonly string[][] properties =
        {
            new[] { "法人№", "X_Number" }, new[] { "法人名", LambdaMainProperty.NameField }, new[] { "法人区分", "K01000_T_1_1_19" },
            new[] { "事業年度", null }, new[] { "申告区分", "X_SHINKOKUKBNkubunCD" }, new[] { STATUS, "X_STATUS" },
        };
        // Each status (X_STATUS) with the text that the list, its filter and its preview show for it.
        private static readonly string[][] statuses = { new[] { "", "" }, new[] { DataStatusType.H_INPUT.ToString(), "入力中" }, new[] { DataStatusType.H_END.ToString(), "完了" } };

        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
        };
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
        private string currentDirectory = "";
        private List<string> recentFiles = new List<string>();
        private bool reading;

        public UserControlDataList()
        {
            new DataSet(List.TableName).Tables.Add(List);
            List.Columns.Add(CHECK, typeof(bool));
            foreach (string column in new[] { NAME }.Concat(properties.Select(p => p[0])).Concat(new[] { "更新日時", FILE }))
                List.Columns.Add(column);
            foreach (DataColumn column in List.Columns)
            {
                DataGridViewColumn view = column.ColumnName == CHECK ? new DataGridViewCheckBoxColumn()
                    : column.ColumnName == STATUS ? new DataGridViewComboBoxColumn { DataSource = statuses.Select(t => t[1]).ToList() }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                view.Name = view.HeaderText = view.DataPropertyName = column.ColumnName;
                view.ReadOnly = column.ColumnName != CHECK;
                view.Visible = column.ColumnName != FILE;
                grid.Columns.Add(view);
            }
            Check.Column = grid.Columns[CHECK];
            HojinKubun.Column = grid.Columns["法人区分"];
            HojinKubun.IsUse = false;
            grid.DataSource = List;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CurrentCellDirtyStateChanged += (s, e) => grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DataFileOpen?.Invoke((string)((DataRowView)grid.Rows[e.RowIndex].DataBoundItem)[FILE]); };
            List.ColumnChanged += (s, e) =>
            {
                if (!reading && e.Column.ColumnName == STATUS) Change((string)e.Row[FILE], D => D["X_STATUS"].SS = statuses.First(t => t[1] == (string)e.ProposedValue)[0]);
            };

            SystemFilter = new DataListFilter { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            SystemFilter.FilterItems.Add("すべてのデータ");
            SystemFilter.FilterItems.AddRange(statuses.Skip(1).Select(t => t[1]).ToArray());
            SystemFilter.SelectedIndex = 0;
            SystemFilter.SelectedIndexChanged += (s, e) =>
                List.DefaultView.RowFilter = SystemFilter.SelectedIndex > 0 ? STATUS + " = '" + SystemFilter.SelectedItem + "'" : "";
            foreach (bool check in new[] { true, false })
            {
                Button button = new Button { Name = check ? "すべて選択" : "選択解除", AutoSize = true };
                button.Text = button.Name;
                button.Click += (s, e) => { foreach (DataRowView row in List.DefaultView) row[CHECK] = check; };
                buttonPanel.Controls.Add(button);
            }
            Controls.AddRange(new Control[] { grid, SystemFilter, buttonPanel });
            grid.BringToFront();
        }

        /// <summary>A status chosen is saved when its row is left; the form closing leaves it too.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ParentForm != null) ParentForm.FormClosing += (s, a) => { grid.EndEdit(); BindingContext[List].EndCurrentEdit(); };
        }

        /// <summary>A row was opened (double click): the path of its return.</summary>
        public event Action<string> DataFileOpen;

        public DataListColumn Check { get; } = new DataListColumn();
        public DataListColumn HojinKubun { get; } = new DataListColumn();
        public DataListFilter SystemFilter { get; }
        /// <summary>The open return: a change to its file is made to it too.</summary>
        public DataManager DataManager { get; set; }
        /// <summary>The rows (table DATLST), as the list shows them and the preview prints them.</summary>
        public DataTable List { get; } = new DataTable("DATLST");
        /// <summary>Lists the returns of the subfolders too.</summary>
        public bool IsAllDataShow { get; set; }
        /// <summary>Only returns whose file name, 法人№ or 法人名 holds this text are listed, from the subfolders too.</summary>
        public string SearchText { get; set; } = "";
        public bool IsUseButtonPanel { get { return buttonPanel.Visible; } set { buttonPanel.Visible = value; } }
        public bool IsStatusEditable { get { return !grid.Columns[STATUS].ReadOnly; } set { grid.Columns[STATUS].ReadOnly = !value; } }

        public string CurrentDirectory
        {
            get { return currentDirectory; }
            set { currentDirectory = value; RefreshList(); }
        }

        /// <summary>The checked returns, or the selected one when there are no checks.</summary>
        public List<string> SelectedFiles
        {
            get
            {
                // A check just ticked is still being edited while a tool of the toolbar is clicked.
                grid.EndEdit();
                IEnumerable<DataRowView> rows = Check.IsUse ? List.DefaultView.Cast<DataRowView>().Where(r => (bool)r[CHECK])
                    : grid.SelectedRows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem);
                return rows.Select(r => (string)r[FILE]).ToList();
            }
        }

        /// <summary>Lists these returns (the recently opened ones, to open) while there is no CurrentDirectory.</summary>
        public void SetRecentFiles(IEnumerable<string> filePaths_)
        {
            Check.IsUse = IsUseButtonPanel = false;
            recentFiles = filePaths_.ToList();
            RefreshList();
        }

        public void RefreshList()
        {
            reading = true;
            List.Rows.Clear();
            SearchOption option = IsAllDataShow || SearchText != "" ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            // The copies of the backup folder are listed only from within it, not as returns of the data folder.
            string backup = FormBackup.Folder + Path.DirectorySeparatorChar;
            IEnumerable<string> files = Directory.Exists(currentDirectory) ? Directory.GetFiles(currentDirectory, "*", option).Where(p => !p.StartsWith(backup) || (currentDirectory + Path.DirectorySeparatorChar).StartsWith(backup)).OrderBy(p => p) : recentFiles.Where(File.Exists);
            foreach (string path in files)
            {
                DataManager D = ReadReturn(path);
                if (D == null) continue;
                DataRow row = List.NewRow();
                row[CHECK] = false;
                // A return of a subfolder is named with its folder, so that it is told from one of the same name.
                string folder = Directory.Exists(currentDirectory) ? currentDirectory.TrimEnd(Path.DirectorySeparatorChar) : Path.GetDirectoryName(path);
                row[NAME] = Path.ChangeExtension(path, null).Substring(folder.Length + 1);
                row[FILE] = path;
                row["更新日時"] = File.GetLastWriteTime(path).ToString("yyyy/MM/dd HH:mm");
                foreach (string[] property in properties)
                {
                    if (property[0] == STATUS) row[STATUS] = statuses.FirstOrDefault(t => t[0] == D[property[1]].S)?[1] ?? D[property[1]].S;
                    else if (property[1] != null) row[property[0]] = D[property[1]].S;
                    else row[property[0]] = D["X_JIGYONENDOFROMyy"].I == 0 ? "" : string.Format("{0}.{1}.{2}～{3}.{4}.{5}", D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I, D["X_JIGYONENDOTOdd"].I);
                }
                if (new[] { NAME, "法人№", "法人名" }.Any(c => ((string)row[c]).Contains(SearchText))) List.Rows.Add(row);
            }
            reading = false;
        }

        /// <summary>Lists the returns that hold the text asked for, from the subfolders too.</summary>
        public void Search(FormSearch form_)
        {
            if (form_.ShowDialog(this) != DialogResult.OK) return;
            SearchText = form_.Keyword;
            RefreshList();
        }

        /// <summary>Changes a saved return, and the open return too when it is that one.</summary>
        public void Change(string path_, Action<DataManager> change_)
        {
            DataManager D = ReadReturn(path_);
            change_(D);
            D.Save(path_);
            if (IsOpen(path_)) change_(DataManager);
        }

        public bool IsOpen(string path_)
        {
            return DataManager != null && DataManager.FilePath != "" && Path.GetFullPath(DataManager.FilePath) == Path.GetFullPath(path_);
        }

        /// <summary>The return saved in a file, or null when the file holds none.</summary>
        public static DataManager ReadReturn(string path_)
        {
            try
            {
                using (XmlReader reader = XmlReader.Create(path_))
                    if (reader.MoveToContent() != XmlNodeType.Element || reader.LocalName != "T") return null;
                DataManager D = new DataManager();
                D.Open(path_);
                return D;
            }
            catch (XmlException)
            {
                return null;
            }
        }
    }
}
