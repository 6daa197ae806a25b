/*
 * Copies return files in either direction and keeps a log of each copy. FormBackup has one layout
 * for both jobs. For a backup, the list shows the data folder and the text box names the target;
 * for a restore, the list shows the folder in the text box and the target is the data folder.
 * Execute copies each checked file to the same relative path under the target, overwriting any
 * file there. It appends one tab-separated line per copy through FormBackupLog.Write, and
 * FormBackupLog reads the log back into its grid whenever it is shown. The caller supplies the
 * search and log forms through properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バックアップ copies the checked returns of the data folder into the backup folder; リストア
    /// copies the checked returns of a backup folder back into the data folder. Each copy is logged.
    /// </summary>
    public class FormBackup : FormBase
    {
        private readonly MessageManager messageManager;
        /// <summary>
        /// Fixed at construction; it chooses the job's title, the folder the list shows and the
        /// direction of the copy.
        /// </summary>
        private readonly bool isBackup;
        private readonly UserControlDataList list = new UserControlDataList { Dock = DockStyle.Fill, IsUseButtonPanel = true };
        private readonly TextBox textBoxFolder = new TextBox { Name = "textBoxFolder", Width = 500 };

        public FormBackup(DataManager D, MessageManager messageManager_, bool isBackup_)
        {
            messageManager = messageManager_;
            isBackup = isBackup_;
            Text = isBackup ? "バックアップ" : "リストア";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Size = new Size(900, 600);
            list.DataManager = D;
            // Both jobs start from the Backup folder inside the data folder.
            textBoxFolder.Text = Folder;
            // Only a restore re-lists as the folder text changes; a backup keeps listing the data
            // folder.
            textBoxFolder.TextChanged += (s, e) => { if (!isBackup) list.CurrentDirectory = textBoxFolder.Text; };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            panel.Controls.Add(new Label { Text = isBackup ? "バックアップ先" : "リストア元", AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(textBoxFolder);
            AddButton(panel, "参照", () =>
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = textBoxFolder.Text })
                    if (dialog.ShowDialog(this) == DialogResult.OK) textBoxFolder.Text = dialog.SelectedPath;
            });
            // The run button takes the form's title, バックアップ or リストア, as its caption.
            AddButton(panel, Text, Execute);
            // The search and log buttons do nothing until the caller sets SearchForm or
            // BackupLogForm.
            AddButton(panel, "検索", () => { if (SearchForm != null) list.Search(SearchForm); });
            AddButton(panel, "ログ", () => BackupLogForm?.ShowDialog(this));
            Controls.AddRange(new Control[] { list, panel });
            // A docked control at the front is laid out last, so the Fill list takes the space
            // below the top panel.
            list.BringToFront();
        }

        /// <summary>The backup folder that the dialog offers: Backup in the data folder.</summary>
        public static string Folder { get { return Path.Combine(ConfigManager.GetInstance().Setting.DataDirectory, "Backup"); } }

        public FormSearch SearchForm { get; set; }
        public FormBackupLog BackupLogForm { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set on Load rather than in the constructor, after the list has its DataManager.
            list.CurrentDirectory = isBackup ? ConfigManager.GetInstance().Setting.DataDirectory : textBoxFolder.Text;
        }

        private void Execute()
        {
            string folder = isBackup ? textBoxFolder.Text : ConfigManager.GetInstance().Setting.DataDirectory;
            // A copy keeps the return's path under the listed folder; the open return is not restored over (as 削除 leaves it).
            Func<string, string> copyOf = file => Path.Combine(folder, file.Substring(list.CurrentDirectory.TrimEnd(Path.DirectorySeparatorChar).Length + 1));
            // Example: with the list on C:\Data (a trailing separator is trimmed) and a selected
            // file C:\Data\sub\a.dat, the copy is folder\sub\a.dat. Selected files must lie under
            // the listed folder.
            List<string> files = list.SelectedFiles.Where(f => isBackup || !list.IsOpen(copyOf(f))).ToList();
            // Nothing selected, or every file skipped, shows no message and changes nothing.
            if (files.Count == 0) return;
            foreach (string file in files)
            {
                string copy = copyOf(file);
                // Creates the subfolders of the relative path under the target.
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                // Passing true overwrites a copy that is already there.
                File.Copy(file, copy, true);
                FormBackupLog.Write(Text, file, copy);
            }
            // The count covers only the files actually copied, not the skipped open ones.
            messageManager.MessageShow("M202", new[] { Text, files.Count.ToString() });
            list.RefreshList();
        }
    }
}

namespace Hand.Fendevio
{
    /// <summary>The log of the backups and restores; the widths of its columns are kept in a settings file.</summary>
    public class FormBackupLog : Lambda.FormBase
    {
        /// <summary>
        /// The log files sit in the same folder as the settings file.
        /// </summary>
        private static readonly string folder = Path.GetDirectoryName(Lambda.ConfigManager.FilePath);
        private static readonly string logPath = Path.Combine(folder, "BackupLog.txt"), settingPath = Path.Combine(folder, "BackupLogSetting.txt");
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };

        public FormBackupLog()
        {
            Text = "バックアップログ";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Size = new Size(800, 400);
            foreach (string column in new[] { "日時", "処理", "ファイル", "コピー先" }) grid.Columns.Add(column, column);
            Controls.Add(grid);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible) return;
            grid.Rows.Clear();
            // Re-read on every showing, so copies made since the last showing appear. Each line
            // splits at tabs into 日時, 処理, ファイル and コピー先, the order Write uses.
            if (File.Exists(logPath)) foreach (string line in File.ReadAllLines(logPath)) grid.Rows.Add(line.Split('\t'));
            if (File.Exists(settingPath))
                foreach (var width in File.ReadAllText(settingPath).Split(',').Select((w, i) => new { w, i })) grid.Columns[width.i].Width = int.Parse(width.w);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Saved in column order on every close, the same comma-separated form that the showing
            // reads back.
            File.WriteAllText(settingPath, string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Width)));
            base.OnFormClosed(e);
        }

        /// <summary>Forgets the column widths.</summary>
        public void SettingFileReset()
        {
            // File.Delete does nothing when the file is absent.
            File.Delete(settingPath);
        }

        public static void Write(string job_, string file_, string copy_)
        {
            Directory.CreateDirectory(folder);
            // One line per copy: a sortable timestamp, the job's title, the source and the copy,
            // separated by tabs.
            File.AppendAllText(logPath, string.Join("\t", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), job_, file_, copy_) + Environment.NewLine);
        }
    }
}
