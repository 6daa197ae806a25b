using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.GenkaData24;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 減価償却データ連動: the data file to read and, for each item of an asset, the column of the
    /// file it is read from. The columns chosen are kept in COLUMNSETTING_FILENAME ("item TAB
    /// column" lines); an item with no line there is read from the column of its own name.
    /// </summary>
    public class UserControlGenkaImport1 : UserControl
    {
        public static readonly string COLUMNSETTING_FILENAME = Path.Combine(Path.GetDirectoryName(ConfigManager.FilePath), "GenkaImportColumn.txt");

        private readonly TextBox textBoxFile = new TextBox { Name = "textBoxFile", Location = new Point(8, 10), Width = 300 };
        private readonly Button buttonBrowse = new Button { Name = "buttonBrowse", Text = "参照", Location = new Point(316, 8) };
        private readonly Button buttonRead = new Button { Name = "buttonRead", Text = "読込", Location = new Point(396, 8) };
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Location = new Point(8, 40), Size = new Size(464, 260), AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
        };
        private string loadedPath;

        static UserControlGenkaImport1()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(COLUMNSETTING_FILENAME));
        }

        public UserControlGenkaImport1()
        {
            Size = new Size(480, 308);
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "項目", ReadOnly = true, Width = 160 });
            grid.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = "データの列", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            foreach (string item in GenkaDataFile.Items) grid.Rows.Add(item);
            Controls.AddRange(new Control[] { textBoxFile, buttonBrowse, buttonRead, grid });
            buttonRead.Click += (s, e) => { if (File.Exists(FilePath)) ReadColumns(); };
            buttonBrowse.Click += (s, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "減価償却データ (*.csv)|*.csv|すべてのファイル (*.*)|*.*" })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK) return;
                    textBoxFile.Text = dialog.FileName;
                    ReadColumns();
                }
            };
        }

        public string FilePath
        {
            get { return textBoxFile.Text.Trim(); }
        }

        /// <summary>Item → column of the file, read from the file's first row when the file is not read yet.</summary>
        public Dictionary<string, string> GetColumns()
        {
            if (loadedPath != FilePath) ReadColumns();
            return grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells[0].Value, r => (string)r.Cells[1].Value ?? "");
        }

        /// <summary>Keeps the columns chosen for the next import.</summary>
        public void SaveSetting()
        {
            File.WriteAllLines(COLUMNSETTING_FILENAME, GetColumns().Select(c => c.Key + "\t" + c.Value));
        }

        /// <summary>Offers the columns of the file's first row, each item set to its saved column or to the column of its name.</summary>
        private void ReadColumns()
        {
            string[] header = GenkaDataFile.ReadHeader(FilePath);
            Dictionary<string, string> saved = File.Exists(COLUMNSETTING_FILENAME)
                ? File.ReadAllLines(COLUMNSETTING_FILENAME).Select(l => l.Split('\t')).Where(f => f.Length == 2).ToDictionary(f => f[0], f => f[1])
                : new Dictionary<string, string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                string item = (string)row.Cells[0].Value, column;
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[1];
                cell.Items.Clear();
                cell.Items.Add("");
                cell.Items.AddRange(header.Where(h => h != "").Distinct().ToArray());
                cell.Value = saved.TryGetValue(item, out column) && header.Contains(column) ? column : header.Contains(item) ? item : "";
            }
            loadedPath = FilePath;
        }
    }
}
