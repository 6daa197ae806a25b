using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The main window of a product: the toolbars, the menu of forms by group (from the return's
    /// table MainMenu; each form is the tool and tree node "ID_KUBUN"), the forms of the return as
    /// MDI children named "ID_KUBUN", and the list of recent returns while none is open. The
    /// product derives from it, wires Toolbars.ToolClick to its own handler (which calls
    /// ultraToolbarsManager1_ToolClick first) and makes the screens in MakeMdiChild.
    /// </summary>
    public partial class FormMainBase : FormBase
    {
        /// <summary>The groups of the form menu: KUBUN and the key of its tool and tree node.</summary>
        private static readonly string[,] menuGroups =
        {
            { "KIHON", "基本情報" }, { "HOJIN", "法人税" }, { "TIHOU", "地方税" }, { "NOFU", "納付書" }, { "ITIRAN", "一覧" }, { "DENSHI", "電子申告" },
        };

        /// <summary>Toolbars by key: their tools, "popup:tool,tool,…" for a menu of tools.</summary>
        private static readonly string[][] toolbarTools =
        {
            new[] { "メニュー", "ファイル:新規作成,開く,上書き保存,名前を付けて保存,閉じる,バックアップ,リストア,削除,ステータス変更,税理士基本情報一括変更,終了",
                "編集:テキストのコピー,テキストの切り取り,テキストの貼付,上書き属性の切り替え,行の挿入,行の削除,行のコピー,行の貼付,行を上へ移動,行を下へ移動",
                "処理:再計算,処理選択,印字設定,帳票メニューの設定,データ繰越B,修正申告データ作成,予定申告データ作成B,減価償却データ連動,テキストファイルの出力,納付書伝送ファイル作成",
                "印刷:印刷プレビュー,白紙印刷,OCR印刷,あて名印刷", "ツール:設定,デバッグ画面,別表六(十七)(H06170),RowDataMonitor,ＤＢデータ作成",
                "ヘルプ:目次,バージョン情報,SystemInfo" },
            new[] { "帳票", "基本情報:", "法人税:", "地方税:", "納付書:", "一覧:", "電子申告:" },
            new[] { "標準", "新規作成", "開く", "上書き保存", "閉じる", "印刷プレビュー", "処理選択", "戻る", "次へ" },
            new[] { "再計算ツールバー", "再計算" },
        };

        private static readonly string[] debugTools = { "デバッグ画面", "別表六(十七)(H06170)", "RowDataMonitor", "ＤＢデータ作成" };
        /// <summary>The tools that need an open return (the product enables its own ones).</summary>
        private static readonly string[] dataTools = { "上書き保存", "名前を付けて保存", "閉じる", "再計算", "白紙印刷" };
        private static readonly string[] textTools = { "テキストのコピー", "テキストの切り取り", "テキストの貼付" };
        /// <summary>The tools that the active screen's cell and page enable (FormMDIBase.StateChange); none without a screen.</summary>
        private static readonly string[] cellTools = textTools.Concat(new[] { "上書き属性の切り替え", "戻る", "次へ" }).ToArray();
        private static readonly string[] rowTools = { "行の挿入", "行の削除", "行のコピー", "行の貼付", "行を上へ移動", "行を下へ移動" };
        private static readonly DBEditType[] rowEdits = { DBEditType.Insert, DBEditType.Delete, DBEditType.Copy, DBEditType.Paste, DBEditType.DataUp, DBEditType.DataDown };
        private const int RecentCount = 10;

        protected MessageManager messageManagerLambda;
        protected MessageManager messageManagerKobetu;
        protected ConfigManager configManager;
        protected UltraToolbarsManager Toolbars = new UltraToolbarsManager();
        protected UltraTree TreeTyohyo = new UltraTree { Dock = DockStyle.Fill, HideSelection = false };
        /// <summary>The default menu of a new return (MenuData.xml beside the product's main form).</summary>
        protected MainMenuDataSet mainMenuDataSet = new MainMenuDataSet();
        protected UserControlDataList UCDataListRecentOpen = new UserControlDataList();
        protected ContextMenuStrip contextMenuStrip1 = new ContextMenuStrip();
        protected ImageList imageList1 = new ImageList();
        protected ImageList imageList2 = new ImageList();
        protected UltraGroupBox ultraGroupBox1 = new UltraGroupBox { Dock = DockStyle.Fill, Text = "帳票" };
        protected UltraButton ultraButtonMenuSet = new UltraButton { Dock = DockStyle.Bottom, Text = "帳票メニューの設定", Height = 28 };
        protected UltraToolTipManager ultraToolTipManager1 = new UltraToolTipManager();
        protected UltraTabbedMdiManager ultraTabbedMdiManager1 = new UltraTabbedMdiManager();
        protected UltraDockManager ultraDockManager1 = new UltraDockManager();
        protected WindowDockingArea windowDockingArea2 = new WindowDockingArea { Dock = DockStyle.Left, Width = 205 };
        protected DockableWindow dockableWindow2 = new DockableWindow { Dock = DockStyle.Fill };
        /// <summary>The pane of the schema check's errors (panel2), shown by the check.</summary>
        protected DockableWindow dockableWindow1 = new DockableWindow { Dock = DockStyle.Bottom, Height = 161, Visible = false };
        protected Panel panel2 = new Panel { Dock = DockStyle.Fill };
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaLeft = new UnpinnedTabArea { Dock = DockStyle.Left, Width = 0 };
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaRight = new UnpinnedTabArea { Dock = DockStyle.Right, Width = 0 };
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaTop = new UnpinnedTabArea { Dock = DockStyle.Top, Height = 0 };
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaBottom = new UnpinnedTabArea { Dock = DockStyle.Bottom, Height = 0 };
        protected AutoHideControl _FormMainBaseAutoHideControl = new AutoHideControl();
        /// <summary>Why SchemaMapFileLoad failed, for the schema check's message (M126).</summary>
        protected string schemaCheckLoadErrorMessage = "";
        private string productTitle;

        public FormMainBase()
        {
            _dataManager = new DataManager();
            messageManagerLambda = LambdaMessages.Create();
            messageManagerKobetu = new MessageManager();
            configManager = ConfigManager.GetInstance();
            _dataManager.MessageMan = messageManagerLambda;
            _dataManager.MessageManKobetu = messageManagerKobetu;

            IsMdiContainer = true;
            Size = new Size(1024, 720);
            using (Stream stream = GetType().Assembly.GetManifestResourceStream(GetType().Namespace + ".MenuData.xml"))
                if (stream != null) mainMenuDataSet.ReadXml(stream);

            ultraGroupBox1.Controls.Add(TreeTyohyo);
            ultraGroupBox1.Controls.Add(ultraButtonMenuSet);
            dockableWindow2.Controls.Add(ultraGroupBox1);
            windowDockingArea2.Controls.Add(dockableWindow2);
            dockableWindow1.Controls.Add(panel2);
            Controls.AddRange(new Control[] { UCDataListRecentOpen, dockableWindow1, windowDockingArea2, _FormMainBaseUnpinnedTabAreaLeft,
                _FormMainBaseUnpinnedTabAreaRight, _FormMainBaseUnpinnedTabAreaTop, _FormMainBaseUnpinnedTabAreaBottom, _FormMainBaseAutoHideControl });
            ultraDockManager1.HostControl = this;
            for (int i = 0; i < menuGroups.GetLength(0); i++) TreeTyohyo.Nodes.Add(new UltraTreeNode(menuGroups[i, 1], menuGroups[i, 1]));
            TreeTyohyo.NodeMouseClick += (s, e) => { if (e.Node.Name.Contains("_")) TyouhyouShow(e.Node.Name, e.Node.Text); };
            UCDataListRecentOpen.DataFileOpen += path => DataOpen(path);

            foreach (string key in textTools.Concat(rowTools))
            {
                string tool = key;
                contextMenuStrip1.Items.Add(key, null, (s, e) => ultraToolbarsManager1_ToolClick(s, new ToolClickEventArgs(Toolbars.Tools[tool], null)));
            }
            contextMenuStrip1.Opening += (s, e) => { foreach (ToolStripItem item in contextMenuStrip1.Items) item.Enabled = Toolbars.Tools[item.Text].SharedProps.Enabled; };
            Toolbars.BeginUpdate();
            foreach (string[] bar in toolbarTools)
            {
                UltraToolbar toolbar = new UltraToolbar(bar[0]);
                Toolbars.Toolbars.Add(toolbar);
                foreach (string spec in bar.Skip(1))
                {
                    string[] parts = spec.Split(':');
                    ToolBase tool = Tool(parts[0], parts.Length > 1);
                    toolbar.Tools.Add(tool);
                    if (parts.Length > 1 && parts[1] != "")
                        foreach (string key in parts[1].Split(',')) ((PopupMenuTool)tool).Tools.Add(Tool(key, false));
                }
            }
            foreach (string key in debugTools) Toolbars.Tools[key].SharedProps.Visible = configManager.Setting.IsDebugMode;
            Toolbars.DockWithinContainer = this;
            Toolbars.EndUpdate();
        }

        private ToolBase Tool(string key_, bool popup_)
        {
            if (!Toolbars.Tools.Contains(key_)) Toolbars.Tools.Add(popup_ ? new PopupMenuTool(key_) : (ToolBase)new ButtonTool(key_));
            return Toolbars.Tools[key_];
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            productTitle = Text;
            IniFileMove();
            OldListMove();
            RecentDataListKobetuSetting();
            UCDataListRecentOpen.SetRecentFiles(configManager.Setting.RecentFiles);
            try
            {
                SchemaMapFileLoad();
            }
            catch (Exception ex)
            {
                schemaCheckLoadErrorMessage = ex.Message;
            }
            SetTooltipEnabled();
            MenuEnableSet();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel) return;
            if (!DataClose()) e.Cancel = true;
            else ToolbarSettingSave();
        }

        #region Toolbar

        /// <summary>The framework's part of a tool click; the product's handler calls it first.</summary>
        protected void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // An entry still being typed is taken first: it is saved, and a row edit does not put it on another row.
            FormMDIBase mdi = ActiveMdiChild as FormMDIBase;
            Control focused = mdi;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null) focused = ((ContainerControl)focused).ActiveControl;
            (focused as IDataGridViewEditingControl)?.EditingControlDataGridView.EndEdit();
            int row = Array.IndexOf(rowTools, e.Tool.Key);
            if (row >= 0)
            {
                if (mdi != null) RowEdit(mdi, rowEdits[row]);
                return;
            }
            switch (e.Tool.Key)
            {
                case "新規作成": DataNew(); break;
                case "上書き保存": DataSave(false); break;
                case "名前を付けて保存": DataSave(true); break;
                case "閉じる": DataClose(); break;
                case "終了": Close(); break;
                case "再計算": RecalculationProc(); break;
                case "テキストのコピー":
                case "テキストの切り取り":
                    if (mdi != null && mdi.ActiveText != "") Clipboard.SetText(mdi.ActiveText);
                    if (mdi != null && e.Tool.Key == "テキストの切り取り") mdi.ActiveText = "";
                    break;
                case "テキストの貼付":
                    try
                    {
                        if (mdi != null && Clipboard.ContainsText()) mdi.ActiveText = Clipboard.GetText();
                    }
                    catch (System.Runtime.Serialization.SerializationException)
                    {
                        // Mono can't read some text that another program put on the clipboard: nothing is pasted.
                    }
                    break;
                case "上書き属性の切り替え": mdi?.OverWriteChange(); break;
                case "戻る":
                case "次へ": mdi?.PageChange(e.Tool.Key == "次へ"); break;
                default:
                    if (e.Tool.Key.Contains("_") && Toolbars.Tools.Contains(e.Tool.Key)) TyouhyouShow(e.Tool.Key, e.Tool.SharedProps.Caption);
                    break;
            }
        }

        /// <summary>Enables or disables a tool; a key without a tool is passed over.</summary>
        protected void MenuEnableSetSub(string key_, bool enabled_)
        {
            if (Toolbars.Tools.Contains(key_)) Toolbars.Tools[key_].SharedProps.Enabled = enabled_;
        }

        /// <summary>Enables the tools by whether a return is open; the recent list shows while none is.</summary>
        public virtual void MenuEnableSet()
        {
            bool alive = _dataManager.IsDataAlive;
            foreach (string key in dataTools.Concat(rowTools)) MenuEnableSetSub(key, alive && (key != "上書き保存" || !_dataManager.IsReadOnly));
            foreach (string key in cellTools) MenuEnableSetSub(key, false);
            (ActiveMdiChild as FormMDIBase)?.StateChange();
            TreeTyohyo.Enabled = alive;
            UCDataListRecentOpen.Visible = !alive;
        }

        protected virtual bool GetProcessSelectToolEnable(string processType_, string formName_)
        {
            return false;
        }

        #endregion

        #region Menu of forms

        /// <summary>Puts the forms of a group (KUBUN) into its tool and tree node, in SORT order; hidden ones are kept by key.</summary>
        public virtual void SetMenuList(string kubun_, string ParentKey_)
        {
            PopupMenuTool group = (PopupMenuTool)Toolbars.Tools[ParentKey_];
            UltraTreeNode node = TreeTyohyo.Nodes[ParentKey_];
            Toolbars.BeginUpdate();
            foreach (DataRow row in _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND LEVEL = 1", "SORT"))
            {
                string key = row["ID"] + "_" + kubun_, text = (string)row["MEI"];
                bool visible = (bool)row["VISIBLE"];
                ToolBase tool = Tool(key, false);
                tool.SharedProps.Caption = text;
                tool.SharedProps.Visible = visible;
                group.Tools.Add(tool);
                node.Nodes.Add(new UltraTreeNode(key, text) { Visible = visible });
            }
            Toolbars.EndUpdate();
            node.Expand();
        }

        /// <summary>Takes the forms of a group out of its tool and tree node.</summary>
        protected void MenuClear(string kubun_, string ParentKey_)
        {
            Toolbars.BeginUpdate();
            foreach (ToolBase tool in Toolbars.Tools.Where(t => t.Key.EndsWith("_" + kubun_)).ToList()) Toolbars.Tools.Remove(tool.Key);
            ((PopupMenuTool)Toolbars.Tools[ParentKey_]).Tools.Clear();
            Toolbars.EndUpdate();
            TreeTyohyo.Nodes[ParentKey_].Nodes.Clear();
        }

        /// <summary>Builds the whole menu of forms from the return's MainMenu (empty with no return).</summary>
        private void MenuLoad()
        {
            Toolbars.BeginUpdate();
            TreeTyohyo.BeginUpdate();
            for (int i = 0; i < menuGroups.GetLength(0); i++)
            {
                MenuClear(menuGroups[i, 0], menuGroups[i, 1]);
                if (_dataManager.IsDataAlive) SetMenuList(menuGroups[i, 0], menuGroups[i, 1]);
            }
            Toolbars.EndUpdate();
            TreeTyohyo.EndUpdate();
        }

        #endregion

        #region MDI children

        /// <summary>Opens the form of a menu key "ID_KUBUN".</summary>
        public virtual void TyouhyouShow(string Key_, string Text_)
        {
            string[] keys = Key_.Split('_');
            if (keys.Length > 1) MakeMdiChild(keys[0], keys[1], Text_);
        }

        /// <summary>Makes, sets up and shows the screen of a form; the product supplies it.</summary>
        protected virtual void MakeMdiChild(string id_, string kubun_, string text_)
        {
        }

        protected virtual void ShowKihonJohoTable()
        {
        }

        public FormMDIBase SearchChildForm(string childName_)
        {
            return MdiChildren.OfType<FormMDIBase>().FirstOrDefault(f => f.Name == childName_);
        }

        protected bool IsMdiChildExistence(string childName_)
        {
            return MdiChildren.Any(f => f.Name == childName_);
        }

        protected void ActivateMdi(string childName_)
        {
            Form child = MdiChildren.FirstOrDefault(f => f.Name == childName_);
            if (child != null) child.Activate();
        }

        protected void ChildFormClose(string childName_)
        {
            Form child = MdiChildren.FirstOrDefault(f => f.Name == childName_);
            if (child != null) child.Close();
        }

        /// <summary>Closes the form closeName_ (if open) and opens the form of the menu key openKey_ afresh.</summary>
        protected void ChildFormChange(string closeName_, string openKey_)
        {
            ChildFormClose(closeName_);
            string[] keys = openKey_.Split('_');
            MainMenuDataSet.MainMenuRow row = mainMenuDataSet.MainMenu.FindByIDKUBUN(keys[0], keys[1]);
            TyouhyouShow(openKey_, row == null ? keys[0] : row.MEI);
        }

        /// <summary>Closes every form; false when one stays open.</summary>
        protected bool CloseMdiChild()
        {
            foreach (Form child in MdiChildren) child.Close();
            return MdiChildren.Length == 0;
        }

        /// <summary>Shows the data of the return afresh on every open form.</summary>
        public void RedrawMDIChildren()
        {
            foreach (FormMDIBase child in MdiChildren.OfType<FormMDIBase>()) child.DBReDraw();
        }

        /// <summary>Selects the tree node of the active form.</summary>
        protected void TreeActive()
        {
            if (ActiveMdiChild == null) return;
            UltraTreeNode node = TreeTyohyo.Nodes.Where(n => n.Nodes.Contains(ActiveMdiChild.Name)).Select(n => n.Nodes[ActiveMdiChild.Name]).FirstOrDefault();
            if (node != null && node.Visible) TreeTyohyo.SelectedNode = node;
        }

        /// <summary>Closes the forms of offices that the return no longer has; the product knows which.</summary>
        public virtual void JigyosyoFormAllClose()
        {
        }

        protected void ChangeOverWeiteState(bool state_)
        {
            MenuEnableSetSub("上書き属性の切り替え", state_);
        }

        protected void ChangeSelectComboBox(bool state_)
        {
            MenuEnableSetSub("リスト選択用のデータ編集", state_);
        }

        protected void ChangeRowEditState(RowEditState state_)
        {
            bool[] enabled = { state_.IsInsert, state_.IsDelete, state_.IsCopy, state_.IsPaste, state_.IsTop, state_.IsBottom };
            for (int i = 0; i < rowTools.Length; i++) MenuEnableSetSub(rowTools[i], enabled[i]);
        }

        protected void ChangeCellEditState(bool state_)
        {
            foreach (string key in textTools) MenuEnableSetSub(key, state_);
        }

        protected void ChangeSaveState(bool modified_)
        {
            if (modified_) _dataManager.Modified = true;
            UpdateTitle();
        }

        protected void ChangePageState(bool previous_, bool next_)
        {
            MenuEnableSetSub("戻る", previous_);
            MenuEnableSetSub("次へ", next_);
        }

        protected void SchemaErrorDockClose(object sender, EventArgs e)
        {
            dockableWindow1.Visible = false;
        }

        #endregion

        #region The return: new, open, save, close

        /// <summary>Makes a new return with the default menu and defaults.</summary>
        protected void DataNew()
        {
            if (!DataClose()) return;
            _dataManager.NewData();
            DataTable menu = _dataManager.T.Tables["MainMenu"];
            foreach (DataRow row in mainMenuDataSet.MainMenu.Rows)
            {
                DataRow copy = menu.NewRow();
                foreach (DataColumn column in mainMenuDataSet.MainMenu.Columns) copy[column.ColumnName] = row[column];
                menu.Rows.Add(copy);
            }
            DefaultValueSet();
            _dataManager.Modified = false;
            DataLoaded();
        }

        /// <summary>The defaults of a new return: its edition, ban and version are the program's.</summary>
        protected virtual void DefaultValueSet()
        {
            _dataManager["X_Nendo"].SS = _dataManager.Edition.ToString();
            _dataManager["X_Ban"].SS = _dataManager.Ban;
            _dataManager["X_Version"].SS = _dataManager.Version;
        }

        /// <summary>
        /// Opens the return saved at a path: closes the open one, loads the file, lets the product
        /// convert an older one (DataOpenConvert), rebuilds the menu and shows 基本情報. False when
        /// the open one stays or the file could not be read.
        /// </summary>
        public bool DataOpen(string filePath_)
        {
            if (!DataClose()) return false;
            try
            {
                _dataManager.Open(filePath_);
                _dataManager.FileEdition = _dataManager["X_Nendo"].S;
                _dataManager.FileVersion = _dataManager["X_Version"].S;
                _dataManager.IsOldEdition = _dataManager.FileEdition != _dataManager.Edition.ToString();
                DataOpenConvert();
                _dataManager.Modified = false;
            }
            catch (Exception ex)
            {
                _dataManager.T.Tables.Clear();
                messageManagerLambda.MessageShow("M102", new[] { filePath_, ex.Message });
                return false;
            }
            DataLoaded();
            ShowKihonJohoTable();
            return true;
        }

        /// <summary>Converts a return of an older version as it is opened.</summary>
        protected virtual void DataOpenConvert()
        {
        }

        /// <summary>
        /// Saves the return (BeforeSaveValidate first) to its file, or to a file the user chooses
        /// when saveAs_ is set or it has none. False when nothing was saved.
        /// </summary>
        protected bool DataSave(bool saveAs_)
        {
            if (!_dataManager.IsDataAlive || !BeforeSaveValidate()) return false;
            string path = _dataManager.FilePath;
            if (saveAs_ || path == "")
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = DataFileFilter, FileName = Path.GetFileName(path),
                    InitialDirectory = path == "" ? Directory.CreateDirectory(configManager.Setting.DataDirectory).FullName : Path.GetDirectoryName(path) })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK) return false;
                    path = dialog.FileName;
                }
            _dataManager.Save(path);
            RecentAdd(path);
            UpdateTitle();
            return true;
        }

        /// <summary>The files of returns in the save dialog.</summary>
        public const string DataFileFilter = "申告データ (*.xml)|*.xml";

        protected virtual bool BeforeSaveValidate()
        {
            return true;
        }

        /// <summary>
        /// Closes the open return and its forms; a changed one is saved first if the user wishes.
        /// False when it stays open.
        /// </summary>
        protected bool DataClose()
        {
            if (_dataManager.IsDataAlive && _dataManager.Modified && !_dataManager.IsReadOnly
                && messageManagerLambda.MessageShow("M101") == "LambdaYes" && !DataSave(false)) return false;
            if (!CloseMdiChild()) return false;
            _dataManager.T.Tables.Clear();
            _dataManager.FilePath = "";
            _dataManager.Modified = false;
            MenuLoad();
            MenuEnableSet();
            UpdateTitle();
            return true;
        }

        private void DataLoaded()
        {
            if (_dataManager.FilePath != "") RecentAdd(_dataManager.FilePath);
            MenuLoad();
            MenuEnableSet();
            UpdateTitle();
        }

        private void UpdateTitle()
        {
            string file = Path.GetFileName(_dataManager.FilePath);
            Text = (productTitle ?? Text) + (_dataManager.IsDataAlive ? " - " + (file == "" ? "(新規)" : file) + (_dataManager.Modified ? " *" : "") : "");
        }

        private void RecentAdd(string path_)
        {
            List<string> recent = configManager.Setting.RecentFiles;
            recent.Remove(path_);
            recent.Insert(0, path_);
            if (recent.Count > RecentCount) recent.RemoveRange(RecentCount, recent.Count - RecentCount);
            UCDataListRecentOpen.SetRecentFiles(recent);
        }

        /// <summary>Recalculates the whole return and shows it afresh.</summary>
        public virtual void RecalculationProc()
        {
            _dataManager.Calculate(null, EventArgs.Empty);
            RedrawMDIChildren();
        }

        #endregion

        #region Hooks of the product

        protected virtual void RecentDataListKobetuSetting()
        {
        }

        /// <summary>Loads the schema check of the return; an exception is kept in schemaCheckLoadErrorMessage.</summary>
        protected virtual bool SchemaMapFileLoad()
        {
            return false;
        }

        /// <summary>Moves the settings of an older version at start.</summary>
        protected virtual void IniFileMove()
        {
        }

        /// <summary>Moves the list of returns of an older version at start.</summary>
        protected virtual void OldListMove()
        {
        }

        /// <summary>Keeps the window's settings as the program ends.</summary>
        protected virtual void ToolbarSettingSave()
        {
            configManager.Save();
        }

        /// <summary>Shows the tooltips or not, as the 設定 says.</summary>
        protected virtual void SetTooltipEnabled()
        {
            SetTooltipEnable(configManager.Setting.IsTooltipShow);
            ultraToolTipManager1.Active = configManager.Setting.IsTooltipShow;
        }

        /// <summary>Shows every toolbar again (全部戻す); true when the settings were reset.</summary>
        protected virtual bool UltraSettingReset()
        {
            foreach (UltraToolbar toolbar in Toolbars.Toolbars) toolbar.Visible = true;
            return true;
        }

        #endregion
    }
}
