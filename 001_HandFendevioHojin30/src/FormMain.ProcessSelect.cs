/*
 * Gates saving and form opening in the main window, using the shared `_dataManager` values and
 * tables. `BeforeSaveValidate` runs eLTAX-related checks before a save. When the user agrees to
 * fix a problem it opens the relevant MDI child at the offending row and returns false, so the
 * save stops; later warning messages only inform. `ProcessSelect` maps a form ID to a modal
 * dialog, preferring a "Syori" variant when the process type is "処理選択", and reports whether the
 * dialog ended with OK. `MakeMdiChild` either re-activates an existing child keyed by `id_ + "_" +
 * kubun_` or creates one and runs per-ID prerequisite checks; a failed check shows a message and
 * cancels the opening. `TyouhyouShow` and `ShowKihonJohoTable` are entry points that derive the id
 * and kubun and pass them to `MakeMdiChild`.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hojin30
{
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// Returns true to let the save go on and false to stop it. Only two paths give false: the
        /// user answers Yes to HOJIN017 or to HOJIN068 and is sent to a field. Every other check
        /// either sets X_eLTAX or shows a warning and leaves the result true.
        /// </summary>
        protected override bool BeforeSaveValidate()
        {
            // Starts as true, and each later block is guarded by rc == true. Once a navigation has
            // set it to false, no further check or warning runs.
            bool rc = true;
            try
            {
                // The whole eLTAX block depends on this flag being exactly 1. Any other value
                // skips straight to setting X_eLTAX to 0 in the else branch below.
                if (_dataManager["K01000_T_1_1_40"].C == 1)
                {

                    // A negative result counts as passing and turns X_eLTAX on. A zero or positive
                    // result is treated as a row number: if the user agrees, it is passed
                    // unchanged to MoveFieldNo on CJIGYO_D_1_C22.
                    int jigyosyoNo = Table_CJIGYO_0.LocalPublicGroupCodeCheck(_dataManager, this.messageManagerKobetu);
                    if (jigyosyoNo < 0)
                    {
                        // X_eLTAX ends as 1 only on this path. The no-answer path below and the
                        // non-1 flag path both store 0.
                        _dataManager["X_eLTAX"].I = 1;
                    }
                    else
                    {
                        // The answer is compared to the message ID followed by "Yes". Any other
                        // answer, including a cancel, keeps the save going with X_eLTAX set to 0.
                        if (this.messageManagerKobetu.MessageShow("HOJIN017") == "HOJIN017Yes")
                        {
                            // 処理を中断して、該当の事業所へ移動
                            this.ChildFormChange("CJIGYO_TIHOU", "CJIGYO_TIHOU");
                            // ChildFormChange runs first and SearchChildForm afterwards, so the
                            // lookup finds the child that was just brought forward and MoveFieldNo
                            // acts on it.
                            Hand.Fendevio.Lambda.FormMDIBase mdiChild = this.SearchChildForm("CJIGYO_TIHOU");
                            mdiChild.MoveFieldNo("CJIGYO_D_1_C22", jigyosyoNo);
                            // Setting rc to false here also skips the blank-field check and the
                            // warnings further down, so the user sees only one redirection per
                            // save attempt.
                            rc = false;
                        }
                        else
                        {
                            _dataManager["X_eLTAX"].I = 0;
                        }
                    }

                    // The blank submission-destination check runs only when the previous step did
                    // not already redirect the user.
                    if (rc == true)
                    {
                        // Read-only data is never checked for blanks, because the user could not
                        // fill them in anyway.
                        if (_dataManager.IsReadOnly == false)
                        {
                            // Both selects keep rows whose destination column equals the empty
                            // string, sorted by VIEWIDX, so element 0 is the blank row that
                            // appears first on screen.
                            DataRow[] drsC06000 = _dataManager.T.Tables["C060001"].Select("C401 = ''", "VIEWIDX");
                            DataRow[] drsC20000 = _dataManager.T.Tables["C200001"].Select("C402 = ''", "VIEWIDX");
                            // One HOJIN068 prompt covers blanks in either table. Answering
                            // anything but Yes lets the save continue with the blanks in place.
                            if (drsC06000.Length > 0 || drsC20000.Length > 0)
                            {
                                if (messageManagerKobetu.MessageShow("HOJIN068") == "HOJIN068Yes")
                                {
                                    // C060001 takes priority: C200001 is examined only when
                                    // C060001 has no blank rows, so at most one field is targeted.
                                    if (drsC06000.Length > 0)
                                    {
                                        // The loop breaks after its first pass, so it only
                                        // navigates to the first matching row (lowest VIEWIDX) and
                                        // never iterates further.
                                        foreach (DataRow dr in drsC06000)
                                        {
                                            this.ChildFormChange("DORGNZ_DENSHI", "DORGNZ_DENSHI");
                                            Hand.Fendevio.Lambda.FormMDIBase mdiChild = this.SearchChildForm("DORGNZ_DENSHI");
                                            // VIEWIDX is reduced by one before it is passed as the
                                            // field number; for example a row with VIEWIDX 3 is
                                            // moved to as field number 2.
                                            mdiChild.MoveFieldNo("C06000_D_1_C401", System.Convert.ToInt32(dr["VIEWIDX"]) - 1);
                                            rc = false;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        foreach (DataRow dr in drsC20000)
                                        {
                                            this.ChildFormChange("DORGNZ_DENSHI", "DORGNZ_DENSHI");
                                            Hand.Fendevio.Lambda.FormMDIBase mdiChild = this.SearchChildForm("DORGNZ_DENSHI");
                                            // Same navigation as above but on the C402 column of
                                            // the C20000 detail, again using VIEWIDX minus one.
                                            mdiChild.MoveFieldNo("C20000_D_1_C402", System.Convert.ToInt32(dr["VIEWIDX"]) - 1);
                                            rc = false;
                                            break;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without the eLTAX flag, X_eLTAX is forced to 0 so a value left over from an
                    // earlier save cannot remain set.
                    _dataManager["X_eLTAX"].I = 0;
                }

                // The remaining checks only show warnings and never change rc. They run when no
                // redirection happened, even if the eLTAX block was skipped.
                if (rc == true)
                {
                    // 確定申告の場合，確定申告用チェック
                    if (_dataManager["X_SHINKOKUKBNkubunCD"].I != 27)  // 随時申告の提出区分以外
                    {
                        // This check applies only when K01000_T_2_1_7 is 1. Because the code
                        // compares with == 1, any other value skips the H06290 warning.
                        if (_dataManager["K01000_T_2_1_7"].I == 1)   //基本情報_「①地方税を計算したのは税務署か」が「しない」
                        {
                            // The four conditions are joined by OR. Any one of them is enough to
                            // warn when the H06290 form has not been selected.
                            if (_dataManager["H06310_T_5_1_1"].S == "選択" ||         //「事業所」枚数チェックボックスにチェックがない項目があったら
                                    (_dataManager["H06510_T_1_2_5"].C != 0 && _dataManager["H06510_T_3_1_1"].I == 0) ||        //「所得地方」付表6 有かつ枚数が0
                                    (_dataManager["H06330_T_2_2_9"].C != 0 && _dataManager["H06330_T_1_1_1"].I == 0) ||        //「所得税」付表5 有かつ枚数が0
                                    (_dataManager["H06250_T_1_1_13"].C != 0 && _dataManager["H06250_T_4_1_1"].I == 0))         //「事業所」計算明細書 有かつ枚数が0 
                            {
                                // HOJIN090 is a warning only. The save proceeds whatever the user
                                // answers.
                                if (MenuUtility.IsFormSelected(_dataManager, "H06290", "HOJIN") == false)      //地方税の納付書がない
                                {
                                    //警告メッセージ
                                    messageManagerKobetu.MessageShow("HOJIN090");
                                }
                            }
                        }

                        // Uses the same C28/C29 > 12.1 filter that ProcessSelect uses to offer the
                        // C20000 chooser. Here it only triggers the HOJIN071 warning, shown once
                        // however many rows match.
                        DataRow[] drs = _dataManager.T.Tables["C200001"].Select("(C28 > 12.1) OR (C29 > 12.1)", "VIEWIDX");
                        if (drs.Length > 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN071");
                        }
                    }
                }
            }
            catch
            {
            }
            // Any exception thrown inside the checks is caught by the empty handler. The value
            // returned is whatever rc held when the exception occurred.
            return rc;
        }

        /// <summary>
        /// Each case builds its dialog with _dataManager and the same ID_, shows it modally, and
        /// disposes it through using. The result is true only when the dialog closes with
        /// DialogResult.OK. Several IDs share one dialog class and rely on ID_ to tell them apart.
        /// An ID without a case shows nothing and returns false.
        /// </summary>
        private bool ProcessSelect(string ID_, string processType_)
        {
            // False is the default for IDs without a case and for chooser results other than Yes
            // or No.
            bool rc = false;

            switch (ID_)
            {
                case "K01000":
                    // K01000 and KYOTEI open the same dialog class; only the ID_ passed in
                    // differs.
                    using (Dialog_K01000 dlg = new Dialog_K01000(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "KYOTEI":
                    using (Dialog_K01000 dlg = new Dialog_K01000(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H01011":
                    // Only the exact string "処理選択" selects the Syori dialog. Any other value,
                    // including null, falls to the ordinary dialog.
                    if (processType_ == "処理選択")
                    { using (Dialog_H01010Syori dlg = new Dialog_H01010Syori(_dataManager, ID_))
                        { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }}
                    else
                    {   using (Dialog_H01010 dlg = new Dialog_H01010(_dataManager, ID_))
                        {   rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK);  }}
                    break;
                case "H01021":
                    using (Dialog_H01010 dlg = new Dialog_H01010(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H03010":
                    using (Dialog_H03010 dlg = new Dialog_H03010(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H03011":
                    using (Dialog_H03010 dlg = new Dialog_H03010(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H04000":
                    using (Dialog_H04000 dlg = new Dialog_H04000(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H05010":
                    using (Dialog_H04000 dlg = new Dialog_H04000(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H06350":
                    using (Dialog_H06350 dlg = new Dialog_H06350(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H06370":
                    using (Dialog_H06350 dlg = new Dialog_H06350(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H06200":
                    // The H06200 group (H06200, H06202, H06530) is the only one whose dialog gets
                    // this form as Owner before being shown.
                    using (Dialog_H06200 dlg = new Dialog_H06200(_dataManager, ID_))
                    { dlg.Owner = this; rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H06202":
                    using (Dialog_H06200 dlg = new Dialog_H06200(_dataManager, ID_))
                    { dlg.Owner = this; rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H06530":
                    using (Dialog_H06200 dlg = new Dialog_H06200(_dataManager, ID_))
                    { dlg.Owner = this; rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H06261":
                    using (Dialog_H06261 dlg = new Dialog_H06261(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H06290":
                    using (Dialog_H06290 dlg = new Dialog_H06290(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H07010":
                    if (processType_ == "処理選択")
                    { using (Dialog_H07010Syori dlg = new Dialog_H07010Syori(_dataManager, ID_))
                        { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }}
                    else
                    { using (Dialog_H07010 dlg = new Dialog_H07010(_dataManager, ID_))
                        { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }}
                    break;
                case "H07030":
                    using (Dialog_H07030 dlg = new Dialog_H07030(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H08000":
                    using (Dialog_H08000 dlg = new Dialog_H08000(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H11010":
                    using (Dialog_H11010 dlg = new Dialog_H11010(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H11012":
                    using (Dialog_H11012 dlg = new Dialog_H11012(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H14010":
                    using (Dialog_H14010 dlg = new Dialog_H14010(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H16010":
                    using (Dialog_H16010 dlg = new Dialog_H16010(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H16020":
                    using (Dialog_H16010 dlg = new Dialog_H16010(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H16040":
                    using (Dialog_H16010 dlg = new Dialog_H16010(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "H16060":
                    using (Dialog_H16060 dlg = new Dialog_H16060(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "HKANPU":
                    using (Dialog_HKANPU dlg = new Dialog_HKANPU(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "CKYOTU":  // 注意：共通（ダイアログ）
                    using (Dialog_CKYOTU dlg = new Dialog_CKYOTU(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "C06002":
                    if (processType_ == "処理選択")
                    { using (Dialog_C06000Syori dlg = new Dialog_C06000Syori(_dataManager, ID_))
                        { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }}
                    else
                    { using (Dialog_C06000 dlg = new Dialog_C06000(_dataManager, ID_))
                        { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }}
                    break;
                case "C06003":
                    if (processType_ == "処理選択")
                    { using (Dialog_C06000Syori dlg = new Dialog_C06000Syori(_dataManager, ID_))
                        { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }}
                    else
                    { using (Dialog_C06000 dlg = new Dialog_C06000(_dataManager, ID_))
                        { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }}
                    break;
                // C20000 and C20001 share one branch through case fall-through.
                case "C20000":
                case "C20001":
                    if (processType_ == "処理選択")
                    {
                        // For the Syuusei filing kind the C20000 process dialog opens directly,
                        // without checking the C28/C29 rows.
                        if(_dataManager["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKbn.Syuusei)
                        {
                            using (Dialog_C20000Syori dlg = new Dialog_C20000Syori(_dataManager, ID_))
                            { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                        }
                        else
                        {
                            // The same filter as in BeforeSaveValidate decides whether to offer a
                            // choice between the C20000 and C06000 process dialogs.
                            DataRow[] drs = _dataManager.T.Tables["C200001"].Select("(C28 > 12.1) OR (C29 > 12.1)", "VIEWIDX");

                            if (drs.Length > 0)
                            {
                                using (Dialog_C20000SyoriSelect dlg = new Dialog_C20000SyoriSelect(_dataManager, ID_))
                                {
                                    // Yes opens the C20000 process dialog and No opens the C06000
                                    // one. Any other result, such as Cancel, opens nothing and
                                    // leaves rc false.
                                    switch (dlg.ShowDialog())
                                    {
                                        case System.Windows.Forms.DialogResult.Yes:
                                            using (Dialog_C20000Syori dlg2 = new Dialog_C20000Syori(_dataManager, ID_))
                                            { rc = (dlg2.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                                            break;

                                        case System.Windows.Forms.DialogResult.No:
                                            using (Dialog_C06000Syori dlg2 = new Dialog_C06000Syori(_dataManager, ID_))
                                            { rc = (dlg2.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // When no row exceeds 12.1 the chooser is skipped and the C06000
                                // process dialog opens directly.
                                using (Dialog_C06000Syori dlg = new Dialog_C06000Syori(_dataManager, ID_))
                                { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                            }
                           
                        }

                    }

                    else
                    { using (Dialog_C06000 dlg = new Dialog_C06000(_dataManager, ID_))
                        { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }}
                    break;
                // C07001 and C20300 reuse Dialog_C06000 and ignore processType_.
                case "C07001":
                    using (Dialog_C06000 dlg = new Dialog_C06000(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "C20300":
                    using (Dialog_C06000 dlg = new Dialog_C06000(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
                case "C06900":
                    using (Dialog_C06900 dlg = new Dialog_C06900(_dataManager, ID_))
                    { rc = (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK); }
                    break;
            }

            return rc;
           
        }

 

       
        /// <summary>
        /// Only dataList_ is used: checkUse_ has no effect, and HojinKubun.IsUse is set to true on
        /// every call.
        /// </summary>
        private void formZeirishiIkkatu_DataListColumnSet(UserControlDataList dataList_, bool checkUse_)
        {
            // 一括チェック状態のチェック可否による設定
            dataList_.HojinKubun.IsUse = true;
        }

        /// <summary>
        /// Redraw happens only when the active child is a FormMDIBase and the control two Parent
        /// levels above it is a FormMainBase. In every other case the method does nothing.
        /// </summary>
        private void ActiveChildRedraw()
        {
            if (this.ActiveMdiChild is FormMDIBase)
            {
                FormMDIBase mdiChild = (FormMDIBase)this.ActiveMdiChild;
                if (mdiChild.Parent.Parent is FormMainBase)
                {
                    (mdiChild.Parent.Parent as FormMainBase).RedrawMDIChildren();
                }
            }
        }

        /// <summary>
        /// Acts only when Key_ contains one of six markers anywhere in the string. Otherwise the
        /// call is ignored. The key is split on underscores and the first two pieces become id and
        /// kubun; extra pieces are dropped. For example "H06290_NOFU" opens id H06290 with kubun
        /// NOFU, titled Text_.
        /// </summary>
        public override void TyouhyouShow(string Key_, string Text_)
        {
            if (Key_.IndexOf("_KIHON") >= 0
                || Key_.IndexOf("_HOJIN") >= 0
                || Key_.IndexOf("_TIHOU") >= 0
                || Key_.IndexOf("_NOFU") >= 0
                || Key_.IndexOf("_ITIRAN") >= 0
                || Key_.IndexOf("_DENSHI") >= 0)
            {
                string[] keys = Key_.Split(new char[] { '_' });
                this.MakeMdiChild(keys[0], keys[1], Text_);
            }
        }

        /// <summary>
        /// Both branches use kubun KIHON with the same title, so only the id changes. Filing kind
        /// 27 gets KYOTEI, matching the 27 test in BeforeSaveValidate.
        /// </summary>
        protected override void ShowKihonJohoTable()
        {
            if (_dataManager["X_SHINKOKUKBNkubunCD"].I != 27)     // 確定申告書の場合
            {
                this.MakeMdiChild("K01000", "KIHON", "基本情報");
            }
            else
            {
                this.MakeMdiChild("KYOTEI", "KIHON", "基本情報");
            }
        }
        /// <summary>
        /// Keys children by id_ + "_" + kubun_. An existing child is just activated and the checks
        /// below are not repeated. For a new child the per-ID checks run. A failing check shows a
        /// message and sets mdiChild to null, which skips SettingMdi. IDs without a case go
        /// straight to SettingMdi.
        /// </summary>
        protected override void MakeMdiChild(string id_, string kubun_, string text_)
        {
            FormMDIBase mdiChild = null;
            if (this.IsMdiChildExistence(id_ + "_" + kubun_) == false)
            {
                // The instance is obtained before the checks run. A failed check afterwards only
                // drops the reference.
                mdiChild = this.GetMdiChildInstance(id_);
                switch (id_)
                {
                    case "K01000":
                        // For K01000 and KYOTEI the caller's title is replaced, so these children
                        // always show 基本情報.
                        text_ = "基本情報"; break;
                    case "KYOTEI":
                        text_ = "基本情報"; break;
                    // The KZKIHO child is handed the Lambda message manager before SettingMdi
                    // shows it.
                    case "KZKIHO":
                        (mdiChild as Table_KZKIHO).MessageManagerLambda = this.messageManagerLambda; break;
                    case "H06024":
                    case "H06025":
                        // H06024 and H06025 need at least one row in H060231 with C44 = 1. With
                        // none, HOJIN084 names the form and the opening is cancelled.
                        if (_dataManager.T.Tables["H060231"].Select("C44 = 1").Length > 0) // 事業所選択チェック
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            // text_ is passed as the message argument, so the warning names the
                            // form the user tried to open.
                            this.messageManagerKobetu.MessageShow("HOJIN084", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "H06530":
                    case "H06531":
                        // H06530 and H06531 are refused when K01000_T_2_1_7 is 0. Note that C06561
                        // uses the same 0 test and C06560 the opposite value 1.
                        if (_dataManager["K01000_T_2_1_7"].I == 0)  // 「基本情報」_「①地方税を計算したのは税務署か」チェック
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN088", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "HTEKIY":
                        // HTEKIY is refused when K01000_T_1_1_2 is 1; C06570 refuses on the same
                        // flag.
                        if (_dataManager["K01000_T_1_1_2"].I == 1)
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN052", new string[] { text_ });
                            mdiChild = null;
                        }
                        else
                        {
                            // 正常（なにもしない）
                        }
                        break;
                    // Prefecture-dependent forms fail with HOJIN009 and city-dependent forms with
                    // HOJIN010. The second argument ("01", "02", and so on) picks the variant text
                    // for each form. Some codes repeat, such as HOJIN009 "01" for C06002 and
                    // C07001.
                    case "C06002":          // 所得地方ー付表６（一）
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN009", "01", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06003":          // 所得地方ー付表６（二）
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            // C06003 needs two conditions in turn. A missing prefecture gives
                            // HOJIN009 "02"; a prefecture that fails the divided-corporation test
                            // gives HOJIN013 "01".
                            if (CalculateCKKISO.IsBunkatuHojinPrefecture(_dataManager))
                            {
                                // 正常（なにもしない）
                            }
                            else
                            {
                                this.messageManagerKobetu.MessageShow("HOJIN013", "01", new string[] { text_ });
                                mdiChild = null;
                            }
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN009", "02", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C20230":          // 所得市町ー付表６（二の二）
                        if (CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN010", "06", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06430":          // 地共キの明細
                        // The open is refused only when the field equals exactly "無". Any other
                        // text, including empty, passes.
                        if (_dataManager["CKKISO_T_5_1_1"].S != "無")
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN011");
                            mdiChild = null;
                        }
                        break;
                    case "C06520":          // 外形課税等の事業所配賦方法又は使用人の従事日数の表
                        // C06520 through C06550 share the IsGaikeiHyojun gate and differ only in
                        // the HOJIN012 code, "01" to "08". C06560 uses "09", C06570 "10" and
                        // C06561 "11".
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN012", "01", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06522":          // 外形課税等の事業所配賦方法又は使用人の従事時間数の表
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN012", "02", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06523":          // 控除する期間の所得税額に関する求積表
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN012", "03", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06524":          // 控除する期間の所得税額に関する求積表
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN012", "04", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06530":          // 外形標準に関する各計算表
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN012", "05", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06532":          // 収入金額の計算表
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN012", "06", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06540":          // 収入金額と給与総額の計算表
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN012", "07", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06550":          // 従事日数の計算表
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN012", "08", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06560":          // 従事日数比の計算表
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            // C06560 and C06561 test K01000_T_2_1_7 in opposite ways: 1 blocks
                            // C06560 and 0 blocks C06561. Any other value lets both open.
                            if (_dataManager["K01000_T_2_1_7"].I == 1)      // 基本情報_「地方税を計算したのは税務署か」が「しない」
                            {
                                messageManagerKobetu.MessageShow("HOJIN077", new string[] { text_ });
                                mdiChild = null;
                            }
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN012", "09", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06561":          // 従事時間数の計算表
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            if (_dataManager["K01000_T_2_1_7"].I == 0)      // 基本情報_「地方税を計算したのは税務署か」が「する」
                            {
                                messageManagerKobetu.MessageShow("HOJIN091", new string[] { text_ });
                                mdiChild = null;
                            }
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN012", "11", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06570":          // 併合分の資本金等の額の計算明細書
                        // Checks run in order and the first failure wins. No prefecture gives
                        // HOJIN009 "08". Then year 31 with month 4 or later, any year of 32 or
                        // more, or K01000_T_1_1_2 equal to 1 gives HOJIN078. Only after that is
                        // IsGaikeiHyojun tested. For example year 31 with month 3 passes the date
                        // tests and moves on.
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            //_dataManager["X_JIGYONENDOFROMyy"].I == 31 := 平成23年度
                            //_dataManager["X_JIGYONENDOFROMyy"].I >= 32 := 平成24年度以降
                            if (_dataManager["X_JIGYONENDOFROMyy"].I == 31 &&
                                _dataManager["X_JIGYONENDOFROMmm"].I >= 4)
                            {
                                messageManagerKobetu.MessageShow("HOJIN078", new string[] { text_ });
                                mdiChild = null;
                            }
                            else if (_dataManager["X_JIGYONENDOFROMyy"].I >= 32)
                            {
                                messageManagerKobetu.MessageShow("HOJIN078", new string[] { text_ });
                                mdiChild = null;
                            }
                            else if (_dataManager["K01000_T_1_1_2"].I == 1)
                            {
                                messageManagerKobetu.MessageShow("HOJIN078", new string[] { text_ });
                                mdiChild = null;
                            }
                            else if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                            {
                                // 正常（なにもしない）
                            }
                            else
                            {
                                this.messageManagerKobetu.MessageShow("HOJIN012", "10", new string[] { text_ });
                                mdiChild = null;
                            }
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN009", "08", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C06140":          // 所得割額の控除及び税額の調整
                        // Unlike the other cases, the HOJIN030 argument is the menu name found by
                        // id_ and kubun TIHOU in mainMenuDataSet, not text_.
                        if (CalculateC06000_1.IsSyotokuwariTyoka(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            // FindByIDKUBUN must find a row for this id under TIHOU, because .MEI
                            // is read directly from the result.
                            this.messageManagerKobetu.MessageShow("HOJIN030", new string[] { this.mainMenuDataSet.MainMenu.FindByIDKUBUN(id_, "TIHOU").MEI });
                            mdiChild = null;
                        }
                        break;
                    case "C07001":          // 課税標準の特例計算書添付別表
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN009", "01", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C10000":          // 共同企業
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN009", "03", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C10001":          // 共同企業
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN009", "04", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C20000":          // 所得市町ー付表６（一）
                        if (CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN010", "01", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C20001":          // 所得市町ー付表６（二）
                        if (CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            if (CalculateCKKISO.IsBunkatuHojinCity(_dataManager))
                            {
                                // 正常（なにもしない）
                            }
                            else
                            {
                                this.messageManagerKobetu.MessageShow("HOJIN013", "02", new string[] { text_ });
                                mdiChild = null;
                            }
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN010", "02", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C22020":          // 所得市町ー付表６（三）
                        if (CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN010", "03", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "C20300":          // 付表６（新規事業所）
                        if (CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN010", "01", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "NFUKE1":          // 個人
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN009", "05", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "NSICHO":          // 個人
                        if (CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN010", "04", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "LFUKEN":          // 法人税割額の計算は分割法人
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN009", "06", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "LSICHO":          // 法人税割額の計算は分割法人
                        if (CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN010", "05", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    case "DORGNZ":          // 提出先公共団体
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            // 正常（なにもしない）
                        }
                        else
                        {
                            this.messageManagerKobetu.MessageShow("HOJIN009", "07", new string[] { text_ });
                            mdiChild = null;
                        }
                        break;
                    // DCHECK shows a modal schema-check form instead of relying on the MDI child.
                    // mdiChild is not cleared here, so whatever GetMdiChildInstance returned for
                    // DCHECK still goes on to SettingMdi.
                    case "DCHECK":  // simスキーマチェック確認画面
                        if (_schemaClass != null)
                        {
                            // The form receives the loaded schema class, the data manager and
                            // _schemaIkkatsu. The using block disposes it once ShowDialog returns.
                            using (FormSchemaCheck formSchemaCheck = new FormSchemaCheck(_schemaClass, _dataManager, _schemaIkkatsu))
                            {
                                formSchemaCheck.IsgroupBoxVisible = true;
                                formSchemaCheck.IsSizeChange = false;
                                // The custom note is placed before the form's DefaultMessageNote,
                                // so the default text still appears after the three listed
                                // conditions.
                                formSchemaCheck.IsReMessageNote =
                                    "・「地方税」チェックは次の条件を満たしている場合にのみ選択可能です" + Environment.NewLine +
                                    "　　①基本情報_「eLTAXを利用」にチェックが入っている" + Environment.NewLine +
                                    "　　②地方税_「事業所情報」で全ての事業所について地方公共団体コードを選択している" + Environment.NewLine +
                                    "　　③電子申告_「提出先公共団体」で公共団体の提出先名を選択している" + Environment.NewLine +
                                    "・" + formSchemaCheck.DefaultMessageNote;
                                formSchemaCheck.ShowDialog();
                            }
                        }
                        else
                        {
                            // When no schema class was loaded, M126 reports the stored load error
                            // text instead of opening the check form.
                            messageManagerLambda.MessageShow("M126", new string[] { this.schemaCheckLoadErrorMessage });
                        }
                        break;
                }
                // A null here means either a failed check or no instance from GetMdiChildInstance.
                // In both cases nothing is shown.
                if (mdiChild != null)
                {
                    this.SettingMdi(mdiChild, id_, kubun_, text_);
                }
            }
            else
            {
                // An already-open child is brought forward as it is; none of the prerequisite
                // checks above are run again.
                this.ActivateMdi(id_ + "_" + kubun_);
            }
        }
    
    }
}
