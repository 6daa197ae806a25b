/*
 * Handles toolbar and menu clicks on the main window. The base handler runs first, then the method
 * dispatches on the clicked tool's key text to the matching dialog, print job, menu rebuild or
 * diagnostic action. Most cases create their forms in using blocks, so each form and its helper
 * dialog is disposed once the base show routine returns. The menu-setting case swaps the MainMenu
 * table in the shared data manager, renumbers sort order through RebuildingMenuSort, closes child
 * windows whose menu rows are now hidden, deletes data for removed forms and reruns all
 * calculations. The two preview callbacks send the preview dialog's buttons through the same
 * ProcessSelect path as the matching toolbar keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Athena.DenshiMaster2;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// HOJIN30 メイン画面
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        #region Toolbar/Menu
        /// <summary>
        /// Toolbarsのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(
            object sender,
            ToolClickEventArgs e)
        {
            // The wait cursor is set before the try block so that the finally block restores the
            // default cursor even when a case throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                // The base class handles the click first, for every key. The cases below only add
                // behaviour, and a key that matches none of them gets nothing more here.
                base.ultraToolbarsManager1_ToolClick(sender, e);

                // These two locals sit at method scope because all switch sections share one
                // scope; only the preview branch uses them.
                string[] str;
                int mode;

                // Cases match on the tool key text itself, so a renamed key in the toolbar
                // definition needs the same change to its case label here.
                switch (e.Tool.Key)
                {
                    case "新規作成":
                        // The data manager's tables are reset to their defaults before the basic
                        // information table is shown.
                        TenkiManager.SetDefaultTable(_dataManager);
                        ShowKihonJohoTable();
                        break;

                    case "開く":
                        using (FormOpen form = new FormOpen())
                        using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                        {
                            // The basic information table is shown only when the base open routine
                            // returns true; on false, nothing further happens.
                            if (base.FormOpenShowProc(form, "データを開く", "02", dialog))
                            {
                                ShowKihonJohoTable();
                            }
                        }
                        break;

                    // バックアップ
                    case "バックアップ":
                        // Backup and restore run the same flow and differ only in the boolean
                        // passed to FormBackup: true here, false for restore. The search and log
                        // forms are attached before the form is shown and are disposed with it.
                        using (FormBackup form = new FormBackup(_dataManager, messageManagerLambda, true))
                        using (FormSearch formSearch = new FormSearch())
                        using (FormBackupLog formBackupLog = new FormBackupLog())
                        {
                            form.SearchForm = formSearch;
                            form.BackupLogForm = formBackupLog;
                            base.FormBackUpShowProc(form, "バックアップ");
                        }
                        break;

                    // リストア
                    case "リストア":
                        // Same flow as the backup case, with false as the third constructor
                        // argument.
                        using (FormBackup form = new FormBackup(_dataManager, messageManagerLambda, false))
                        using (FormSearch formSearch = new FormSearch())
                        using (FormBackupLog formBackupLog = new FormBackupLog())
                        {
                            form.SearchForm = formSearch;
                            form.BackupLogForm = formBackupLog;
                            base.FormBackUpShowProc(form, "リストア");
                        }
                        break;

                    case "削除":
                        using (FormDelete form = new FormDelete())
                        using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                        {
                            // Delete and status change both go through DeleteStatusFormShowProc;
                            // only the form type passed in differs.
                            base.DeleteStatusFormShowProc(form, dialog);
                        }
                        break;

                    case "ステータス変更":
                        using (FormStatusEdit form = new FormStatusEdit())
                        using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                        {
                            base.DeleteStatusFormShowProc(form, dialog);
                        }
                        break;

                    case "税理士基本情報一括変更":
                        using (FormSearch form = new FormSearch())
                        {
                            // The delegate wraps formZeirishiIkkatu_DataListColumnSet so the
                            // bulk-change form can call back into this form to set up its data
                            // list columns.
                            base.ZeirishiIkkatuProc(form, new FormZeirishiIkkatu.InvokeDataListColumnSet(this.formZeirishiIkkatu_DataListColumnSet));
                        }
                        break;

                    //// 8.2.0 データ繰越B
                    case "データ繰越B":
                        {
                            // The carry-over, amended-return and interim-return cases share one
                            // pattern. The current real-time setting is remembered, forced to true
                            // and saved, the process runs, and the finally block puts back the
                            // remembered value and saves again, so the stored setting returns to
                            // the user's choice even if the process throws.
                            using (FormKurikoshi form = new FormKurikoshi())
                            using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                            {
                                // リアルタイム計算を一時的に強制OffとなるのをOnに
                                bool RealTimeCalcTemporary = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
                                try
                                {
                                    ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
                                    // Save follows each change of the flag, so the persisted
                                    // configuration matches the in-memory value both while the
                                    // process runs and after it is restored.
                                    ConfigManager.GetInstance().Save();

                                    // FormKurikoshiShowProc serves all three of these cases. Each
                                    // passes its own form, ConvertMain conversion, title and code
                                    // string.
                                    base.FormKurikoshiShowProc(form, ConvertMain.Kurikoshi, "データ繰越", "04-1", dialog);
                                }
                                finally
                                {
                                    ConfigManager.GetInstance().Setting.IsRealTimeCalc = RealTimeCalcTemporary;
                                    ConfigManager.GetInstance().Save();
                                }
                            }
                        }
                        break;

                    // 8.5.0 修正申告データ作成
                    case "修正申告データ作成":
                        {
                            using (FormSyusei form = new FormSyusei())
                            using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                            {
                                // リアルタイム計算を一時的に強制OffとなるのをOnに
                                bool RealTimeCalcTemporary = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
                                try
                                {
                                    ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
                                    ConfigManager.GetInstance().Save();

                                    // The same routine as the carry-over case, with the Syusei
                                    // conversion and its own title and code.
                                    base.FormKurikoshiShowProc(form, ConvertMain.Syusei, "修正申告データ作成", "04-3", dialog);
                                }
                                finally
                                {
                                    ConfigManager.GetInstance().Setting.IsRealTimeCalc = RealTimeCalcTemporary;
                                    ConfigManager.GetInstance().Save();
                                }
                            }
                        }
                        break;

                    case "予定申告データ作成B":
                        {
                            using (FormYotei form = new FormYotei())
                            using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                            {
                                // リアルタイム計算を一時的に強制OffとなるのをOnに
                                bool RealTimeCalcTemporary = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
                                try
                                {
                                    ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
                                    ConfigManager.GetInstance().Save();

                                    // The same routine as the carry-over case, with the Yotei
                                    // conversion and its own title and code.
                                    base.FormKurikoshiShowProc(form, ConvertMain.Yotei, "予定申告データ作成", "04-4", dialog);
                                }
                                finally
                                {
                                    ConfigManager.GetInstance().Setting.IsRealTimeCalc = RealTimeCalcTemporary;
                                    ConfigManager.GetInstance().Save();
                                }
                            }
                        }
                        break;

                    case "テキストファイルの出力":
                        // The DZAIMU_DENSHI child is closed and the flag cell DZAIMU_T_999_999_999
                        // is cleared before the import dialog runs, so a value left over from an
                        // earlier run cannot trigger a reopen.
                        base.ChildFormClose("DZAIMU_DENSHI");
                        _dataManager["DZAIMU_T_999_999_999"].SS = string.Empty;
                        using (FormXBRLImport form = new FormXBRLImport(_dataManager, messageManagerLambda, messageManagerKobetu))
                        {
                            form.ShowDialog();
                        }
                        // The financial statements child is reopened only when the import dialog
                        // left "1" in the flag cell; any other value leaves it closed.
                        if (_dataManager["DZAIMU_T_999_999_999"].S == "1")
                        {
                            MakeMdiChild("DZAIMU", "DENSHI", "財務諸表");
                        }
                        // The flag is cleared again so the next run starts from an empty value.
                        _dataManager["DZAIMU_T_999_999_999"].SS = string.Empty;
                        break;

                    case "白紙印刷":
                    case "OCR印刷":
                    case "あて名印刷":
                    case "印刷プレビュー":
                        // IsActived is a static guard, so a print click made while another print
                        // is still in progress is ignored. The guard is set before the try block
                        // and reset in its finally block, so an exception cannot leave printing
                        // locked.
                        if (PrintHojin.IsActived)
                        {
                            break;
                        }
                        PrintHojin.IsActived = true;

                        try
                        {
                            PrintHojin print = new PrintHojin(_dataManager);
                            // The key is checked again here to choose the PrintHojin method; each
                            // click builds one new print object.
                            switch (e.Tool.Key)
                            {
                                case "白紙印刷":
                                    print.Hakushi();
                                    break;

                                case "OCR印刷":
                                    print.OCR();
                                    break;

                                case "あて名印刷":
                                    print.Atena();
                                    break;

                                case "印刷プレビュー":
                                    // The table id is the part of the active child's name before
                                    // the first '_'. For example, "C06002_HOJIN" gives "C06002".
                                    str = base.ActiveMdiChild.Name.Split('_');
                                    // The preview dialog's two option buttons are wired to this
                                    // form's callbacks. Each button is enabled only when
                                    // GetProcessSelectToolEnable allows that tool for the active
                                    // child.
                                    print.Option1_Click += PreviewDialogOption1Click;
                                    print.ProcessSelectButtonEnabled = this.GetProcessSelectToolEnable("処理選択", base.ActiveMdiChild.Name);
                                    print.Option2_Click += PreviewDialogOption2Click;
                                    print.PrintSettingButtonEnabled = this.GetProcessSelectToolEnable("印字設定", base.ActiveMdiChild.Name);
                                    // Mode stays -1 for any id not listed below. For each listed
                                    // id, it is the ViewIdx of that concrete table class.
                                    mode = -1;
                                    #region swith ( id )
                                    switch (str[0])
                                    {
                                        case "H06024":
                                            mode = (base.ActiveMdiChild as Table_H06024).ViewIdx;
                                            break;
                                        case "H06025":
                                            mode = (base.ActiveMdiChild as Table_H06025).ViewIdx;
                                            break;
                                        case "C06002":
                                            mode = (base.ActiveMdiChild as Table_C06002).ViewIdx;
                                            break;
                                        case "C06570":
                                            mode = (base.ActiveMdiChild as Table_C06570).ViewIdx;
                                            break;
                                        case "C06140":
                                            mode = (base.ActiveMdiChild as Table_C06140).ViewIdx;
                                            break;
                                        case "C20000":
                                            mode = (base.ActiveMdiChild as Table_C20000).ViewIdx;
                                            break;
                                        case "C07001":
                                            mode = (base.ActiveMdiChild as Table_C07001).ViewIdx;
                                            break;
                                        case "C20300":
                                            mode = (base.ActiveMdiChild as Table_C20300).ViewIdx;
                                            break;
                                        case "DZAIMU":
                                            mode = (base.ActiveMdiChild as Table_DZAIMU).ViewIdx;
                                            break;
                                    }
                                    #endregion
                                    // The preview gets the bare table id and the mode chosen
                                    // above.
                                    print.Preview(str[0], mode);
                                    break;
                            }
                        }
                        finally
                        {
                            PrintHojin.IsActived = false;
                        }
                        break;

                    case "帳票メニューの設定":
                        // The menu editor receives the data manager's data set. Changes are
                        // applied only when the dialog returns OK and the data is not read-only.
                        using (FormMenuEdit form = new FormMenuEdit(_dataManager.T))
                        {
                            form.IsReadOnly = _dataManager.IsReadOnly;
                            form.MessageMan = messageManagerKobetu;
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                if (_dataManager.IsReadOnly == false)
                                {
                                    ////変更内容を適用

                                    //元のテーブルを保持
                                    DefaultValueSetProc(form.dataSet.Tables["MainMenu"], _dataManager.T.Tables["MainMenu"]);
                                    // The old table is kept in a local before it is removed, so
                                    // GetDeleteFormList can compare the old menu with the new one.
                                    DataTable dtMenuOld = _dataManager.T.Tables["MainMenu"];
                                    //元テーブルを削除して
                                    _dataManager.T.Tables.Remove("MainMenu");
                                    // An independent copy is added because a DataTable can belong
                                    // to only one DataSet, and the edited table is still owned by
                                    // form.dataSet.
                                    _dataManager.T.Tables.Add(form.dataSet.Tables["MainMenu"].Copy());
                                    //メニューを展開
                                    this.LoadMenuEx(form.IsHOJINChange, form.IsTIHOUChange, form.IsNOFUChange, form.IsITIRANChange);

                                    //「会社」のソート順番を表示形入れ替え分だけシーケンスで振りなおす
                                    if (form.IsHOJINChange)
                                    {
                                        // Renumbering runs only for the divisions the editor
                                        // reports as changed: HOJIN here and TIHOU below.
                                        RebuildingMenuSort("HOJIN");
                                    }

                                    //「地方」のソート順番を表示形入れ替え分だけシーケンスで振りなおす
                                    if (form.IsTIHOUChange)
                                    {
                                        RebuildingMenuSort("TIHOU");
                                    }


                                    //フォームを閉じる
                                    List<string> oDeleteFormList = new List<string>();
                                    // oDeleteFormList is filled in place with the ids of forms
                                    // removed between the old and new menus.
                                    MenuUtility.GetDeleteFormList(_dataManager, dtMenuOld, oDeleteFormList);

                                    // Each open child's name is split into ID and KUBUN to find
                                    // its row in the new menu. A child whose row has VISIBLE false
                                    // is closed.
                                    foreach (Form childForm in this.MdiChildren)
                                    {
                                        string[] names = childForm.Name.Split('_');
                                        DataRow[] menuRows = _dataManager.T.Tables["MainMenu"].Select("ID = '" + names[0] + "' AND KUBUN = '" + names[1] + "'");
                                        // The empty catch also swallows the cast failure when
                                        // VISIBLE holds DBNull, so such a child stays open.
                                        try
                                        {
                                            if ((bool)menuRows[0]["VISIBLE"] == false)
                                            {
                                                childForm.Close();
                                            }
                                        }
                                        catch
                                        {
                                            // 一致するレコードがない場合なにもしない
                                        }
                                    }

                                    // The list is adjusted only when something was removed. Some
                                    // newer form ids are swapped for the ids that control their
                                    // visibility, and a few related forms get special handling.
                                    if (oDeleteFormList.Count > 0)
                                    {
                                        #region 削除された画面が以下に該当する場合、表示されるかの選択制御が画面と独立している為、同時に未表示状態へ変更する。
                                        //Ver220.1.2.3からの組替え元の制御を追加
                                        //国税の中小企業向け減価償却資産の特別償却又は特別控除B（H06350）
                                        if (oDeleteFormList.Contains("H06350"))
                                        {
                                            // Each of these remaps takes out the newer id and puts
                                            // in the older one. For example, ["H06350"] becomes
                                            // ["H06310"].
                                            oDeleteFormList.Remove("H06350");
                                            oDeleteFormList.Add("H06310");
                                        }

                                        //国税の準備金等C（総括表）（H06370）
                                        if (oDeleteFormList.Contains("H06370"))
                                        {
                                            oDeleteFormList.Remove("H06370");
                                            oDeleteFormList.Add("H06320");
                                        }

                                        //国税の準備金等C（計算書）（H06380）
                                        if (oDeleteFormList.Contains("H06380"))
                                        {
                                            oDeleteFormList.Remove("H06380");
                                            oDeleteFormList.Add("H06330");
                                        }

                                        //国税の留保金額の計算に関する明細書（H06390）
                                        if (oDeleteFormList.Contains("H06390"))
                                        {
                                            oDeleteFormList.Remove("H06390");
                                            oDeleteFormList.Add("H06090");
                                        }

                                        //国税の欠損金又は災害損失金の損金算入に関する明細書（H06261）
                                        if (oDeleteFormList.Contains("H06261"))
                                        {
                                            // Removing H06261 also drops H06262 and adds H06260.
                                            // For example, ["H06261", "H06262"] becomes
                                            // ["H06260"].
                                            oDeleteFormList.Remove("H06261");
                                            if (oDeleteFormList.Contains("H06262"))
                                            {
                                                oDeleteFormList.Remove("H06262");
                                            }
                                            oDeleteFormList.Add("H06260");
                                        }
                                        #endregion

                                        //外国税額の計算（C06100）
                                        if (oDeleteFormList.Contains("C06100"))
                                        {
                                            // When C06100 is deleted, the C06110 data under keys
                                            // "1" and "2" is removed through
                                            // DeleteFormIdDatasNonDB.
                                            _dataManager.DeleteFormIdDatasNonDB("C06110", "1");
                                            _dataManager.DeleteFormIdDatasNonDB("C06110", "2");
                                        }

                                        //外国税額の控除に関する明細書（C06110）
                                        if (oDeleteFormList.Contains("C06110"))
                                        {
                                            // C06110 loses only its keys "3" and "4" here. Its id
                                            // is then taken off the list, so the final
                                            // DeleteFormIdDatas call does not receive it.
                                            _dataManager.DeleteFormIdDatasNonDB("C06110", "3");
                                            _dataManager.DeleteFormIdDatasNonDB("C06110", "4");
                                            oDeleteFormList.Remove("C06110");
                                        }

                                        //外国税額に関する付表（C06560）
                                        if (oDeleteFormList.Contains("C06560")
                                            && !oDeleteFormList.Contains("C06561")
                                            && MenuUtility.IsFormSelected(_dataManager, "C06561", "TIHOU") == true)
                                        {
                                            // C06560 is kept when C06561 is not being deleted and
                                            // is still selected under TIHOU.
                                            oDeleteFormList.Remove("C06560");
                                        }

                                        //外国税額に関する付表（C06561）
                                        if (oDeleteFormList.Contains("C06561")
                                            && !oDeleteFormList.Contains("C06560")
                                            && MenuUtility.IsFormSelected(_dataManager, "C06560", "TIHOU") == false)
                                        {
                                            // When C06561 is deleted and C06560 is neither on the
                                            // list nor selected under TIHOU, C06560 is added. For
                                            // example, ["C06561"] becomes ["C06561", "C06560"].
                                            oDeleteFormList.Add("C06560");
                                        }

                                        // The final list is passed to DeleteFormIdDatas in a
                                        // single call.
                                        _dataManager.DeleteFormIdDatas(oDeleteFormList);
                                    }

                                    ////印刷メニューのEnableの制御
                                    bool proc_tool_menu_enabled = this.ActiveMdiChild != null && GetProcessSelectToolEnable("処理選択", this.ActiveMdiChild.Name);
                                    // The process-select tool is disabled when no child is active;
                                    // otherwise GetProcessSelectToolEnable decides for the active
                                    // child's name.
                                    base.MenuEnableSetSub("処理選択", proc_tool_menu_enabled);

                                    // Events are turned off while every calculation reruns, and
                                    // the finally block turns them back on even if a calculation
                                    // throws.
                                    _dataManager.InvokeEvent = false;
                                    try
                                    {
                                        CalculateMain.AllExecute(_dataManager, new EventArgs());
                                    }
                                    finally
                                    {
                                        _dataManager.InvokeEvent = true;
                                    }

                                    // The data is marked modified and the active child is redrawn
                                    // so it shows the recalculated values.
                                    _dataManager.Modified = true;
                                    this.ActiveChildRedraw();
                                }
                            }
                        }
                        break;

                    case "納付書伝送ファイル作成":
                        // Without the check passing, message HOJIN009 is shown and no dialog
                        // opens.
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009");
                            break;
                        }

                        using (DialogSelectFolder dialog = new DialogSelectFolder())
                        using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
                        {
                            // The folder browser starts at the stored output directory. On OK, the
                            // chosen path replaces OutputDirectory before the transfer dialog
                            // opens; on cancel, no dialog is shown.
                            folderBrowserDialog.SelectedPath = configManager.Setting.OutputDirectory;
                            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                            {
                                configManager.Setting.OutputDirectory = folderBrowserDialog.SelectedPath;

                                using (var proc = new Dialog_NoufushoDenso(_dataManager, "")) 
                                {
                                    proc.ShowDialog();
                                }
                            }
                        }
                        break;

                    case "処理選択":
                    case "印字設定":
                        {
                            // The id is the part of the active child's name before the first '_'.
                            // The child is redrawn only when ProcessSelect returns true.
                            string id = this.ActiveMdiChild.Name.Split('_')[0];
                            if (this.ProcessSelect(id, e.Tool.Key))
                            {
                                this.ActiveChildRedraw();
                            }
                            break;
                        }

                    case "設定":
                        using (FormOptionSetting form = new FormOptionSetting())
                        {
                            // The option form is disposed as soon as OptionFormShowProc returns.
                            base.OptionFormShowProc(form);
                        }
                        break;
                    case "デバッグ画面":
                        // The debug form is shown modeless and is not disposed here.
                        FormDebug formDebug = new FormDebug(_dataManager);
                        formDebug.Show();
                        break;
                    case "別表六(十七)(H06170)":
                        // The tool key text is passed as the third argument of MakeMdiChildDebug.
                        MakeMdiChildDebug("H06170", "DEBUG", e.Tool.Key);
                        break;
                    case "RowDataMonitor":
                        // The row monitor opens only when the active child is a FormMDIBase;
                        // otherwise the click does nothing.
                        if (this.ActiveMdiChild != null && this.ActiveMdiChild is Lambda.FormMDIBase)
                        {
                            using (RowDebugForm form = new RowDebugForm((FormMDIBase)this.ActiveMdiChild))
                            {
                                form.ShowDialog();
                            }
                        }
                        break;
                    case "ＤＢデータ作成":
                        using (DebugDataCreateForm form = new DebugDataCreateForm(_dataManager))
                        {
                            form.ShowDialog();
                            // After the data creation dialog closes, every MDI child is redrawn.
                            this.RedrawMDIChildren();
                        }
                        break;
                    case "減価償却データインポート":
                    case "減価償却データ連動":
                        // Both keys run the same import routine.
                        GenkaDataImport();
                        break;

                    case "バージョン情報":
                        using (var frm = new FormVersionInfo())
                        {
                            // DM is set before ShowDialog so the version dialog can read the
                            // current data manager.
                            frm.DM = _dataManager;
                            frm.ShowDialog();
                        }
                        break;
                    case "SystemInfo":
                        // Each line is "name,version". Blank lines separate the module, platform,
                        // processor and display groups.
                        string sysinfo = string.Empty;
                        sysinfo += "Hojin30.exe," + FormVersionInfo.ProgramVersion + Environment.NewLine;
                        sysinfo += "Lambda2.dll," + FormVersionInfo.LambdaDLLVersion + Environment.NewLine;
                        sysinfo += "Print.dll," + FormVersionInfo.PrintDLLVersion + Environment.NewLine;
                        sysinfo += "DenshiMaster2.dll," + FormVersionInfo.DenshiMasterDLLVersion + Environment.NewLine;
                        sysinfo += "FendevioCommon2.dll," + FormVersionInfo.FendevioCommonDLLVersion + Environment.NewLine;
                        sysinfo += "Master.xml," + MasterFileLibrary.GetMasterFileVersion() + Environment.NewLine;
                        sysinfo += Environment.NewLine;
                        sysinfo += "Windows," + Environment.OSVersion.VersionString + Environment.NewLine;
                        sysinfo += ".Net Framework," + Environment.Version.ToString() + Environment.NewLine;
                        sysinfo += Environment.NewLine;
                        // Processor関連
                        System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_Processor");
                        // The WMI Win32_Processor query adds one name line and one clock speed
                        // line for each processor instance it returns.
                        System.Management.ManagementObjectCollection moc = mc.GetInstances();
                        foreach (System.Management.ManagementObject mo in moc)
                        {
                            sysinfo += "Processor Name," + mo["Name"].ToString() + Environment.NewLine;
                            sysinfo += "Processor ClockSpeed," + mo["MaxClockSpeed"].ToString() + Environment.NewLine;
                        }
                        sysinfo += Environment.NewLine;

                        // 画面解像度
                        sysinfo += "Resolution," + Screen.PrimaryScreen.Bounds.Width.ToString() + "×" + Screen.PrimaryScreen.Bounds.Height.ToString() + Environment.NewLine;
                        // DPI
                        sysinfo += "DPI," + System.Drawing.Graphics.FromHwnd(this.Handle).DpiX.ToString();

                        // 合わせてクリップボードにコピーをするために改行コードを変換する。
                        string sysclipinfo = sysinfo.Replace(Environment.NewLine, "&br;");
                        // The clipboard copy has every line break replaced by "&br;", while the
                        // message box shows the text with its original line breaks.
                        Clipboard.SetText(sysclipinfo);

                        FendevioCommon2.MessageManager.SimpleMessageShow("システム情報", "システム情報", sysinfo, "", MessageIconType.Information);
                        break;

                    case "目次":
                        // Zero is the only argument passed to ShowPDFHelp here.
                        int chackIkou = 0;

                        ShowHelp.ShowPDFHelp(chackIkou);
                        break;
                }
            }
            finally
            {
                // The default cursor is restored whatever path the switch took, including an
                // exception.
                Cursor = Cursors.Default;
            }
        }
        #endregion


        #region メニュー再構築
        /// <summary>
        /// メニューを並び替える
        /// </summary>
        private void RebuildingMenuSort(string kubun_)
        {
            //「会社」のソート順番を表示形入れ替え分だけシーケンスで振りなおす
            DataRow[] dataRows = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND VISIBLE = 'true' AND LEVEL = 1", "SORT");
            // Visible level-1 rows of the division are renumbered 1..n in their current SORT
            // order. For example, SORT values 3, 7 and 9 become 1, 2 and 3, leaving index at 4.
            int index = 1;
            foreach (DataRow dataRow in dataRows)
            {
                dataRow["SORT"] = index;
                index++;
            }

            // Each hidden level-1 row takes the SORT of the row in mainMenuDataSet with the same
            // ID and KUBUN. A hidden row with no match keeps its current value.
            dataRows = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND VISIBLE = 'false' AND LEVEL = 1", "SORT");
            foreach (DataRow dataRow in dataRows)
            {
                // The inner loop stops at the first match, so only the first matching row's SORT
                // is used.
                foreach (DataRow row in ((DataTable)mainMenuDataSet.Tables["MainMenu"]).Select())
                {
                    if (dataRow["ID"].ToString()
                        == row["ID"].ToString()
                        &&
                        dataRow["KUBUN"].ToString()
                        == row["KUBUN"].ToString())
                    {
                        dataRow["SORT"] = row["SORT"];
                        break;
                    }
                }
            }

            // 非表示所について再振りなおし
            dataRows = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND VISIBLE = 'false' AND LEVEL = 1", "SORT");
            // Hidden rows are selected again in the order of their restored SORT values and
            // numbered after the visible ones, continuing from index. For example, with two
            // visible rows, hidden rows restored to 5 and 2 become 4 and 3.
            foreach (DataRow dataRow in dataRows)
            {
                dataRow["SORT"] = index;
                index++;
            }

        }
        #endregion

        #region 印刷プレビュー
        /// <summary>
        /// 印刷プレビューの処理選択ボタンイベント
        /// </summary>
        /// <param name="sender">プレビューダイアログのインスタンス</param>
        /// <param name="id_">アクティブフォームのおおよそのテーブルID</param>
        /// <returns>認証処理実行の場合はTrue</returns>
        private bool PreviewDialogOption1Click(object sender, string id_)
        {
            // The preview dialog's first button runs the same ProcessSelect path as the toolbar
            // key "処理選択", and the screens behind it are redrawn as the toolbar does.
            bool rc = ProcessSelect(id_, "処理選択");
            // The result goes back to the preview dialog, so it receives true only when
            // ProcessSelect reports that the process ran.
            if (rc)
            {
                this.ActiveChildRedraw();
            }
            return rc;
        }

        /// <summary>
        /// 印刷プレビューの印字設定ボタンイベント
        /// </summary>
        /// <param name="sender">プレビューダイアログのインスタンス</param>
        /// <param name="id_">アクティブフォームのおおよそのテーブルID</param>
        /// <returns>認証処理実行の場合はTrue</returns>
        private bool PreviewDialogOption2Click(object sender, string id_)
        {
            // The preview dialog's second button runs the same ProcessSelect path as the toolbar
            // key "印字設定", and the screens behind it are redrawn as the toolbar does.
            bool rc = ProcessSelect(id_, "印字設定");
            // The result goes back to the preview dialog, so it receives true only when
            // ProcessSelect reports that the process ran.
            if (rc)
            {
                this.ActiveChildRedraw();
            }
            return rc;
        }

        #endregion


    }


}
