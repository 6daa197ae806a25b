/*
 * Shows the saved return files of the data folder and lets the user open, search, edit, preview or
 * delete them. The folder tree on the left stores each folder's full path in its Tag, and choosing
 * a node sets the list's CurrentDirectory. Every toolbar tool is added through AddTool, and one
 * ToolClick handler dispatches on the tool key; subclasses such as FormDelete add tools and attach
 * handlers of their own. 開く only closes the form with OK, and the caller then reads SelectedFile.
 * 検索 and 設定 call delegates that the program sets, and those delegates are expected to call back
 * SearchFormShowProc or OptionFormShowProc. DialogInput builds the labelled text boxes used by
 * FormSearch and DialogPropertyEdit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The list of the saved returns: the folders of the data folder on the left, the returns of
    /// the chosen one on the right, and a toolbar (Open closes with the chosen return, 検索,
    /// プロパティ, プレビュー, 設定, ヘルプ).
    /// </summary>
    public class FormOpenBase : FormBase
    {
        /// <summary>
        /// Called by the 検索 tool; while it is null, the tool does nothing.
        /// </summary>
        public delegate void InvokeSearchFormShow();
        /// <summary>
        /// Called by the 設定 tool; while it is null, the tool does nothing.
        /// </summary>
        public delegate void InvokeOptionFormShow();

        /// <summary>
        /// Protected internal so that subclasses can add tools with AddTool and attach their own
        /// ToolClick handlers.
        /// </summary>
        protected internal UltraToolbarsManager ultraToolbarsManager1 = new UltraToolbarsManager();
        protected internal UserControlDataList userControlDataList1 = new UserControlDataList { Dock = DockStyle.Fill };
        /// <summary>
        /// HideSelection is false so the chosen folder stays highlighted while the list has the
        /// focus.
        /// </summary>
        protected TreeView userControlFolderTree = new TreeView { Dock = DockStyle.Left, Width = 223, HideSelection = false };
        /// <summary>
        /// Every tool added through AddTool goes onto this one toolbar.
        /// </summary>
        private readonly UltraToolbar toolbar = new UltraToolbar("データ");

        public FormOpenBase()
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            KeyPreview = true;
            Size = new System.Drawing.Size(900, 600);
            // The list is first in the collection, so it is docked last and fills whatever space
            // the tree leaves.
            Controls.AddRange(new Control[] { userControlDataList1, userControlFolderTree });
            userControlDataList1.BringToFront();
            ultraToolbarsManager1.Toolbars.Add(toolbar);
            // Each key is both the tool's identity in the manager and the value the ToolClick
            // switch compares against.
            foreach (string key in new[] { "Open", "検索", "プロパティ", "プレビュー", "設定", "ヘルプ" }) AddTool(key);
            // Only the caption changes here; the key stays "Open", which the switch and OpenData
            // look up.
            ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "開く";
            ultraToolbarsManager1.DockWithinContainer = this;
            // Each click runs every attached handler, so a subclass's handler runs in addition to
            // this one. ヘルプ has no case here and does nothing unless a subclass handles it.
            ultraToolbarsManager1.ToolClick += (s, e) =>
            {
                switch (e.Tool.Key)
                {
                    case "Open": OpenData(); break;
                    case "検索": SearchFormShow?.Invoke(); break;
                    case "プロパティ": EditProperty(); break;
                    // The preview receives the list's current DataSet, so it shows exactly the
                    // rows the list is showing.
                    case "プレビュー": DataListPreview(userControlDataList1.List.DataSet); break;
                    case "設定": OptionFormShow?.Invoke(); break;
                }
            };
            userControlFolderTree.AfterSelect += (s, e) =>
            {
                // The comparison skips a redundant reload, for example when LoadFolders has
                // already set the root and then selects the root node.
                if ((string)e.Node.Tag != userControlDataList1.CurrentDirectory) userControlDataList1.CurrentDirectory = (string)e.Node.Tag;
            };
            // The path argument is ignored; OpenData goes by SelectedFile, which is the list's
            // first selected file.
            userControlDataList1.DataFileOpen += path => OpenData();
        }

        public InvokeSearchFormShow SearchFormShow { get; set; }
        public InvokeOptionFormShow OptionFormShow { get; set; }
        public MessageManager MessageMan { get; set; }
        /// <summary>The dialog of the プロパティ tool.</summary>
        public DialogPropertyEdit PropertyEdit { get; set; }
        /// <summary>
        /// Passes straight through to the list.
        /// </summary>
        public bool IsStatusEditable { get { return userControlDataList1.IsStatusEditable; } set { userControlDataList1.IsStatusEditable = value; } }

        /// <summary>Lists the returns of the whole data folder, without the folder tree.</summary>
        public bool IsAllDataShow
        {
            get { return userControlDataList1.IsAllDataShow; }
            // While every return in the data folder is listed, the tree would have no effect, so
            // it is hidden.
            set { userControlDataList1.IsAllDataShow = value; userControlFolderTree.Visible = !value; }
        }

        /// <summary>
        /// Returns null when nothing is selected; OpenData and EditProperty both return early in
        /// that case.
        /// </summary>
        public string SelectedFile { get { return userControlDataList1.SelectedFiles.FirstOrDefault(); } }

        /// <summary>
        /// The tool has to be registered in the manager first, because the toolbar takes the
        /// manager's instance for the same key.
        /// </summary>
        protected void AddTool(string key_)
        {
            ultraToolbarsManager1.Tools.Add(new ButtonTool(key_));
            toolbar.Tools.Add(ultraToolbarsManager1.Tools[key_]);
        }

        /// <summary>
        /// The tree is rebuilt each time the form loads, so it reflects the data folder currently
        /// set in the settings.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadFolders();
        }

        /// <summary>The folder tree from the data folder of the settings, which the list then shows.</summary>
        private void LoadFolders()
        {
            string root = ConfigManager.GetInstance().Setting.DataDirectory;
            // Creates the folder if it is missing, so that GetDirectories in AddFolders has a
            // folder to read.
            Directory.CreateDirectory(root);
            // The root node shows the full path, while child nodes show only their folder names;
            // every Tag holds a full path.
            TreeNode node = new TreeNode(root) { Tag = root };
            AddFolders(node);
            userControlFolderTree.Nodes.Clear();
            userControlFolderTree.Nodes.Add(node);
            userControlFolderTree.ExpandAll();
            // CurrentDirectory is set before the node is selected, so the AfterSelect that follows
            // sees the same path and does not reload.
            userControlDataList1.CurrentDirectory = root;
            userControlFolderTree.SelectedNode = node;
        }

        private static void AddFolders(TreeNode node_)
        {
            // Walks the whole folder depth recursively, with sibling folders ordered by path under
            // the default string comparison.
            foreach (string folder in Directory.GetDirectories((string)node_.Tag).OrderBy(f => f))
            {
                TreeNode child = new TreeNode(Path.GetFileName(folder)) { Tag = folder };
                node_.Nodes.Add(child);
                AddFolders(child);
            }
        }

        private void OpenData()
        {
            // Because FormDelete hides the Open tool, opening a return from its list never closes
            // that form.
            if (ultraToolbarsManager1.Tools["Open"].SharedProps.Visible && SelectedFile != null) DialogResult = DialogResult.OK;
        }

        private void EditProperty()
        {
            string path = SelectedFile;
            // Stops when nothing is selected, when no dialog has been set, or when the dialog is
            // not closed with OK. The dialog is filled from the return that ReadReturn loads.
            if (path == null || PropertyEdit == null || PropertyEdit.ShowDialog(this, UserControlDataList.ReadReturn(path), path) != DialogResult.OK) return;
            // A name that another return has: the user is told, and nothing is written.
            if (PropertyEdit.FilePath != path && File.Exists(PropertyEdit.FilePath))
            {
                // M205 receives the clashing name without its extension.
                MessageMan.MessageShow("M205", new[] { Path.GetFileNameWithoutExtension(PropertyEdit.FilePath) });
                return;
            }
            // The new 法人№ and 法人名 are written under the old path, before any rename.
            userControlDataList1.Change(path, PropertyEdit.Apply);
            if (PropertyEdit.FilePath != path)
            {
                // Whether the file is the open return is checked before the move, while the old
                // path still identifies it.
                bool isOpen = userControlDataList1.IsOpen(path);
                File.Move(path, PropertyEdit.FilePath);
                // Points the open return at its new name so that later saves go to the renamed
                // file.
                if (isOpen) userControlDataList1.DataManager.FilePath = PropertyEdit.FilePath;
            }
            userControlDataList1.RefreshList();
        }

        protected void SearchFormShowProc(FormSearch form_)
        {
            userControlDataList1.Search(form_);
        }

        /// <summary>Edits the settings; the data folder they name is shown again.</summary>
        protected void OptionFormShowProc(FormOptionSettingBase form_)
        {
            // LoadFolders runs only after OK, because the data folder may have changed in the
            // settings.
            if (form_.ShowDialog(this) == DialogResult.OK) LoadFolders();
        }

        /// <summary>Previews the list (table DATLST); the program gives the print.</summary>
        protected virtual void DataListPreview(DataSet dataSet_)
        {
        }
    }

    /// <summary>Deletes the checked returns (not the open one).</summary>
    public class FormDelete : FormOpenBase
    {
        /// <summary>
        /// Reuses the base list and adds a 削除 tool in place of 開く.
        /// </summary>
        public FormDelete()
        {
            Text = "削除";
            userControlDataList1.IsUseButtonPanel = true;
            // With Open hidden, OpenData never sets OK, so this form never closes with a chosen
            // return.
            ultraToolbarsManager1.Tools["Open"].SharedProps.Visible = false;
            AddTool("削除");
            ultraToolbarsManager1.ToolClick += (s, e) =>
            {
                if (e.Tool.Key != "削除") return;
                // The open return is left out. For example, if 3 files are checked and one of them
                // is open, 2 are deleted and M201 is shown with "2".
                List<string> files = userControlDataList1.SelectedFiles.Where(f => !userControlDataList1.IsOpen(f)).ToList();
                // Deletes only when M201 returns "LambdaYes"; with nothing left to delete, no
                // message is shown.
                if (files.Count == 0 || MessageMan.MessageShow("M201", new[] { files.Count.ToString() }) != "LambdaYes") return;
                files.ForEach(File.Delete);
                userControlDataList1.RefreshList();
            };
        }
    }

    /// <summary>A dialog of labelled text boxes (named by their labels) with OK and cancel.</summary>
    public class DialogInput : FormBase
    {
        /// <summary>
        /// One box per label, in label order, so index i belongs to the i-th label; subclasses read
        /// and fill boxes by that index.
        /// </summary>
        protected readonly TextBox[] boxes;

        public DialogInput(string title_, params string[] labels_)
        {
            Text = title_;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            // Each box is named after its label.
            boxes = labels_.Select(l => new TextBox { Name = l, Width = 300 }).ToArray();
            for (int i = 0; i < labels_.Length; i++)
            {
                // Label i goes in column 0 and box i in column 1 of row i.
                table.Controls.Add(new Label { Text = labels_[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(boxes[i], 1, i);
            }
            Button ok = new Button { Name = "OK", Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "キャンセル", AutoSize = true, DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            // The panel flows right to left, so cancel sits at the far right and OK to its left.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The buttons take the row after the last label, in the box column.
            table.Controls.Add(buttons, 1, labels_.Length);
            Controls.Add(table);
            // Enter presses OK and Esc presses cancel; each button's DialogResult closes the
            // dialog.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    /// <summary>Asks for the text that the listed returns are to hold.</summary>
    public class FormSearch : DialogInput
    {
        public FormSearch() : base("検索", "法人№・法人名・ファイル名") { }

        /// <summary>
        /// The single box is the only search input.
        /// </summary>
        public string Keyword { get { return boxes[0].Text; } }
    }

    /// <summary>Edits a return's file name, 法人№ and 法人名.</summary>
    public class DialogPropertyEdit : DialogInput
    {
        public DialogPropertyEdit() : base("プロパティ", "ファイル名", "法人№", "法人名") { }

        /// <summary>The path of the file name given.</summary>
        public string FilePath { get; private set; }

        /// <summary>
        /// Fills the three boxes from the return, shows the dialog modally, then sets FilePath
        /// whatever the result. The new path keeps the folder and extension of the old one and
        /// takes only the name from the first box: with "b" typed in, a file a.ext in that folder
        /// becomes b.ext.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner_, DataManager D, string path_)
        {
            boxes[0].Text = Path.GetFileNameWithoutExtension(path_);
            boxes[1].Text = D["X_Number"].S;
            boxes[2].Text = D[LambdaMainProperty.NameField].S;
            DialogResult result = ShowDialog(owner_);
            FilePath = Path.Combine(Path.GetDirectoryName(path_), boxes[0].Text + Path.GetExtension(path_));
            return result;
        }

        /// <summary>Writes the 法人№ and 法人名 given into a return.</summary>
        public void Apply(DataManager D)
        {
            // Writes the two fields in the same order that ShowDialog read them.
            D["X_Number"].SS = boxes[1].Text;
            D[LambdaMainProperty.NameField].SS = boxes[2].Text;
        }
    }
}
