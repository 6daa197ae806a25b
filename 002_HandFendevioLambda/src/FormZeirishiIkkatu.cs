/*
 * Writes one tax accountant into every checked return. FormZeirishiIkkatu lists all returns of the
 * data folder with checks; 実行 asks for the accountant in FormZeirishiMaster and then applies it to
 * each checked file through the list's Change. FormZeirishiMaster keeps its four values as lines
 * of ZeirishiMaster.txt in the settings file's folder, saves them when it closes with OK, and
 * through DefaultZeirishiSet gives the saved values to a return.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>税理士基本情報一括変更: writes the tax accountant asked for into each checked return.</summary>
    public class FormZeirishiIkkatu : FormBase
    {
        /// <summary>The program sets the columns of the list (checkUse_: the list has checks).</summary>
        public delegate void InvokeDataListColumnSet(UserControlDataList dataList_, bool checkUse_);

        /// <summary>
        /// IsAllDataShow lists every return of the data folder, and the button panel gives the list
        /// its checks.
        /// </summary>
        private readonly UserControlDataList list = new UserControlDataList { Dock = DockStyle.Fill, IsUseButtonPanel = true, IsAllDataShow = true };

        public FormZeirishiIkkatu(FormSearch search_, InvokeDataListColumnSet columnSet_, DataManager D, MessageManager messageManager_)
        {
            Text = "税理士基本情報一括変更";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Size = new Size(900, 600);
            list.DataManager = D;
            // The program sets the columns, told whether the list has checks.
            columnSet_(list, list.Check.IsUse);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            Button search = new Button { Text = "検索", AutoSize = true }, execute = new Button { Name = "実行", Text = "実行", AutoSize = true };
            search.Click += (s, e) => list.Search(search_);
            execute.Click += (s, e) =>
            {
                // Nothing happens when no return is checked, not even the dialog.
                List<string> files = list.SelectedFiles;
                if (files.Count == 0) return;
                // Apply reads the master's boxes, so every call to Change stays inside the using
                // block.
                using (FormZeirishiMaster master = new FormZeirishiMaster())
                {
                    if (master.ShowDialog(this) != DialogResult.OK) return;
                    foreach (string file in files) list.Change(file, master.Apply);
                }
                // M203 receives the number of returns that were changed.
                messageManager_.MessageShow("M203", new[] { files.Count.ToString() });
                list.RefreshList();
            };
            panel.Controls.AddRange(new Control[] { execute, search });
            Controls.AddRange(new Control[] { list, panel });
            list.BringToFront();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // The folder is set on load, from the settings current at that time.
            list.CurrentDirectory = ConfigManager.GetInstance().Setting.DataDirectory;
        }
    }

    /// <summary>
    /// The tax accountant (税理士) that each new return is given, kept in a settings file; its
    /// dialog keeps what OK is pressed on.
    /// </summary>
    public class FormZeirishiMaster : DialogInput
    {
        /// <summary>
        /// Each entry pairs a return field with its label. This order is the order of the boxes and
        /// of the lines in the file.
        /// </summary>
        private static readonly string[][] fields =
        {
            new[] { "X_ZEIRISHINAME", "税理士等の氏名" }, new[] { "X_ZEIRISHIJIMUSYO", "事務所の名称" },
            new[] { "X_ZEIRISHIADDRESS", "事務所の所在地" }, new[] { "X_ZEIRISHITEL", "電話番号" },
        };
        /// <summary>
        /// Computed once, from ConfigManager.FilePath, when the type is first used.
        /// </summary>
        private static readonly string path = Path.Combine(Path.GetDirectoryName(ConfigManager.FilePath), "ZeirishiMaster.txt");

        public FormZeirishiMaster() : base("税理士情報", fields.Select(f => f[1]).ToArray())
        {
            string[] values = Load();
            // A file with fewer lines fills only the first boxes, and extra lines are ignored;
            // with 2 lines, the last two boxes stay empty.
            for (int i = 0; i < values.Length && i < boxes.Length; i++) boxes[i].Text = values[i];
        }

        private static string[] Load()
        {
            // A missing file yields no values, so the boxes start empty and DefaultZeirishiSet
            // changes nothing.
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The file is written only when the dialog closes with OK, so cancel leaves the saved
            // values as they were.
            if (DialogResult == DialogResult.OK)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllLines(path, boxes.Select(b => b.Text));
            }
            base.OnFormClosed(e);
        }

        public void Apply(DataManager D)
        {
            // All four fields are written, including empty ones.
            for (int i = 0; i < fields.Length; i++) D[fields[i][0]].SS = boxes[i].Text;
        }

        /// <summary>Gives a return the tax accountant of the master.</summary>
        public static void DefaultZeirishiSet(DataManager D)
        {
            string[] values = Load();
            // Fields with no saved line keep the value the return already has.
            for (int i = 0; i < values.Length && i < fields.Length; i++) D[fields[i][0]].SS = values[i];
        }
    }
}
