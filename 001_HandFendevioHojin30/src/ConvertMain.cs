/*
 * Entry points for start-of-work processing, each delegating to a conversion class. Kurikoshi
 * stamps the edition fields and then runs either the interim or the carry-forward sequence. Yotei
 * asks for confirmation unless a flag already requires it, converts, and swaps in the 予定 menu.
 * Syusei and Open pass straight through. MenuConvert replaces the MainMenu table with an embedded
 * XML menu, keeping the previous one as MainMenuBK, and can put it back later.
 */
using System;
using System.Data;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using System.Data.SqlTypes;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 申告書変換メイン処理
    /// </summary>
    public static class ConvertMain
    {

    #region Function

        /// <summary>
        /// 業務初期化時データ前期繰越処理
        /// </summary>
        /// <param name="D"></param>
        public static void Kurikoshi(DataManager D)
        {
            try
            {
                // InitProc runs first, so the edition fields are stamped even when conversion mode
                // skips the conversion below.
                InitProc(D);

                // For code 27, the menu saved by an earlier Yotei run is put back before any
                // conversion.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    MenuConvert.YoteiMenuEdit(false, D);
                }

                if (!D.IsHenkanMode)
                {
                    // Both branches use the same order: PreExecute1, then NewDataProc, then
                    // Execute, with OldExecute only for old editions, and PostExecute last.
                    // Execute relies on what PreExecute1 carried.
                    if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                    {
                        //中間申告
                        ConvertChukan.PreExecute1(D);
                        ConvertChukan.NewDataProc(D);
                        ConvertChukan.Execute(D);
                        if (D.IsOldEdition)
                        {
                            ConvertChukan.OldExecute(D);
                        }
                        ConvertChukan.PostExecute(D);
                    }
                    else
                    {

                        //繰越処理
                        ConvertKurikoshi.PreExecute1(D);
                        ConvertKurikoshi.NewDataProc(D);
                        ConvertKurikoshi.Execute(D);
                        if (D.IsOldEdition)
                        {
                            ConvertKurikoshi.OldExecute(D);
                        }
                        ConvertKurikoshi.PostExecute(D);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 業務初期化時データ予定変更処理
        /// (予定中)申告区分
        /// </summary>
        /// <param name="D"></param>
        public static void Yotei(DataManager D)
        {
            try
            {
                InitProc(D);
                bool executeOk = false;

                // An exact "要" in either field skips the dialog. Any answer other than HOJIN022OK
                // throws LambdaCancelException, so executeOk is true whenever the check below is
                // reached.
                if (D["CKYOTU_T_6_1_2"].S == "要" ||
                    D["CKYOTU_T_6_1_3"].S == "要")
                {
                    executeOk = true;
                }
                else if (D.ProgressDialog2.MessageShow(D.MessageManKobetu, "HOJIN022",
                        new string[] { D["X_Number"].S, D[LambdaMainProperty.NameField].S })
                        == "HOJIN022OK")
                {
                    executeOk = true;
                }
                else
                {
                    throw new LambdaCancelException("HOJIN022 Message Yotei Cancel");
                }

                if (executeOk)
                {
                    ConvertYotei.Execute(D);
                    if (D.IsOldEdition)
                    {
                        ConvertYotei.OldExecute(D);
                    }
                    ConvertYotei.PostExecute(D);
                    // The menu swap happens only after the conversion steps succeed.
                    MenuConvert.YoteiMenuEdit(true, D);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修正申告処理
        /// </summary>
        /// <param name="D"></param>
        public static void Syusei(DataManager D)
        {
            try
            {
                ConvertSyusei.Execute(D);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 開き処理
        /// </summary>
        /// <param name="D"></param>
        public static void Open(DataManager D)
        {
            try
            {
                ConvertOpen.MatchingVersion(D);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Called from Kurikoshi, Yotei and a conversion on opening (ConvertOpen), so Syusei leaves
        /// these fields as they are and a converted return is not converted again.
        /// </summary>
        internal static void InitProc(DataManager D_)
        {
            // Each value is stored as its ToString text.
            D_["X_Nendo"].SS   = D_.Edition.ToString();
            D_["X_Ban"].SS     = D_.Ban.ToString();
            D_["X_Version"].SS = D_.Version.ToString();
        }
    #endregion
    }

    /// <summary>
    /// メニューの 変換処理
    /// </summary>
    public static class MenuConvert
    {
        public static void YoteiMenuEdit(bool isYotei_, DataManager D_)
        {
            if (isYotei_)
            {
                MainMenuDataSet yoteiMenu = new MainMenuDataSet();
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                // If the resource is missing, GetManifestResourceStream returns null and the
                // StreamReader constructor throws.
                System.IO.Stream st = asm.GetManifestResourceStream("Hand.Fendevio.Hojin30.MenuData_Yotei.xml");
                System.IO.StreamReader sr = new System.IO.StreamReader(st, System.Text.Encoding.GetEncoding("UTF-8")); 
                yoteiMenu.ReadXml(sr);

                // The current menu is copied before it is removed, so it can be restored later.
                DataSet backupSet = new DataSet();
                backupSet.Tables.Add(D_.T.Tables["MainMenu"].Copy());
                backupSet.Tables["MainMenu"].TableName = "MainMenuBK";

                D_.T.Tables.Remove("MainMenu");
                D_.T.Tables.Add(yoteiMenu.Tables["MainMenu"].Copy());

                // Any earlier backup is dropped first, because adding a second MainMenuBK table
                // would throw DuplicateNameException.
                if (D_.T.Tables.Contains("MainMenuBK") && D_.T.Tables.CanRemove(D_.T.Tables["MainMenuBK"]))
                {
                    D_.T.Tables.Remove("MainMenuBK");
                }

                D_.T.Tables.Add(backupSet.Tables["MainMenuBK"].Copy());
            }
            else
            {
                // Nothing changes if there is no backup or it has no rows. After a restore, no
                // MainMenuBK table remains.
                if (D_.T.Tables["MainMenuBK"] != null && D_.T.Tables["MainMenuBK"].Rows.Count > 0)
                {
                    D_.T.Tables.Remove("MainMenu");
                    D_.T.Tables["MainMenuBK"].TableName = "MainMenu";
                }
            }
        }
    }
}
