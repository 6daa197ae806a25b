/*
 * FormMain.cs : スキーマチェック非公開モジュールバージョン
*/
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin30
{
	/// <summary>
	/// FormMain の概要の説明です。
	/// </summary>
	public partial class FormMain : FormMainBase
	{
		#region Schema Checkにおける個別対応
        //===========================================================================================
        /// <summary>
        /// Schema Checkにおける個別対応
        /// </summary>
        /// <param name="ID_">資料ID</param>
        /// <param name="kubun_">区分</param>
        /// <returns>true=チェック対象/false=チェック対象外</returns>
        private bool TyohyoKobetuCheck(string ID_, string kubun_, ref STargets target_)
        {
            // A fresh dictionary is built on every call. Only the KZDAIS, KZTMP1 and KZTMP2 cases
            // put an entry in it; every other case that hands it to IsExistHashData passes it
            // empty.
            Dictionary<string, string> hashItem = new Dictionary<string, string>();
            // Only the KZDAIS case passes this list, and it is empty when it does.
            List<string> spilitMulti = new List<string>();
            // Each case decides whether the material named by ID_ takes part in the schema check,
            // returning true to check it. An ID with no case falls to default and is skipped.
            switch (ID_)
            {
                case "K01000":	//001 表紙
                    // The same K01000 value decides this case and the next one, so exactly one of
                    // K01000 and KYOTEI is checked. A value of 3 picks KYOTEI; any other value
                    // picks K01000.
                    return _dataManager["K01000_T_1_1_2"].I != 3;   //組合等の種類 3以外
                case "KYOTEI":	//002 共通事項
                    return _dataManager["K01000_T_1_1_2"].I == 3;   //組合等の種類 3
                case "KZKIHO":	//003 控除特例適用額計算書
                    // The decision is left wholly to SchemaUtility.IsExistKZKIHOData over the
                    // current data manager.
                    return SchemaUtility.IsExistKZKIHOData(_dataManager);
                case "KZDAIS":	//004 中小企業者等の法人税額の特別控除額の明細書
                    // The KZDAIS material is decided from KZDAIR data. IsExistHashData is asked
                    // about "KZDAIR" with the single pair KZDAIR_T_5_2_1 = "1".
                    hashItem.Add("KZDAIR_T_5_2_1", "1");
                    return _dataManager.IsExistHashData("KZDAIR", hashItem, spilitMulti);
                case "KZTMP1":	//005/006 租税特別措置法による課税の特例又は適用額の制限に関する明細書
                case "KZTMP2":
                    // The key is built from the ID, so KZTMP1 looks up "KZTMP1_T_1_1_29" and
                    // KZTMP2 looks up "KZTMP2_T_1_1_29". Both are compared against the same text
                    // value.
                    hashItem.Add(string.Format("{0}_T_1_1_29", ID_), "法人税・地方法人税"); // 1:法人税・地方法人税
                    return _dataManager.IsExistHashData(ID_, hashItem);
                case "H01011":	//007 法人税別表1(1) 現法
                    // True when any one of the three K01000 values matches. The HTEKIY case below
                    // repeats this exact test to choose its first branch.
                    return _dataManager["K01000_T_1_1_19"].I == 0 ||                // 申告区分=0
                           _dataManager["K01000_T_1_1_42"].I == 1 ||                // 解散事業年度コード=1
                           _dataManager["K01000_T_1_1_43"].I == 1;                  // 解散事業年度コード=1
                case "H01021":	//008 法人税別表1(1) 連法
                    // && binds tighter than ||, so this reads (T_1_1_19 == 1 && T_1_1_42 == 0 &&
                    // T_1_1_43 == 0) || T_1_1_19 == 2. For example, 19=1 with 42=1 gives false
                    // here, while 19=2 gives true whatever 42 and 43 hold.
                    return _dataManager["K01000_T_1_1_19"].I == 1 &&                // 申告区分1
                           _dataManager["K01000_T_1_1_42"].I == 0 &&                // 解散事業年度コード=0
                           _dataManager["K01000_T_1_1_43"].I == 0 ||                // 解散事業年度コード=0   
                           _dataManager["K01000_T_1_1_19"].I == 2;                  // 申告区分2
                case "H02000":	//009 法人税別表2
                    // All three K01000 values must be 0 for this schedule to be checked.
                    return _dataManager["K01000_T_1_1_19"].I == 0 &&                // 申告区分0
                           _dataManager["K01000_T_1_1_20"].I == 0 &&                // 前期申告0
                           _dataManager["K01000_T_1_1_41"].I == 0;                  // 英文フラグON
                case "H04000":	//010 法人税別表4(1)～(2)
                    // H04000 is always checked at this level. Its rows are narrowed afterwards in
                    // RowKobetuCheck by the detail header found in the fields.
                    return true;
                case "H05010":	//011 法人税別表5(1)
                    return true;
                case "H05020":	//012 法人税別表5(2)
                    return true;
                case "H06013":	//013 法人税別表6(3)
                    // From here on, ColumnC is compared with 0: a schedule counts as entered when
                    // at least one of its listed cells is non-zero. This case reads a cell keyed
                    // under H06010.
                    return _dataManager["H06010_T_1_3_13"].ColumnC != 0;
                case "H06020":	//014 法人税別表6(4)
                    return _dataManager["H06020_T_1_1_3"].ColumnC != 0 ||
                           _dataManager["H06020_T_1_1_19"].ColumnC != 0 ||
                           _dataManager["H06020_T_1_1_23"].ColumnC != 0;
                case "H06023":	//015 法人税別表6(6)
                    return _dataManager["H06023_T_2_1_1"].ColumnC != 0 ||
                           _dataManager["H06023_T_2_1_2"].ColumnC != 0;
                case "H06025":	//016 法人税別表6(7)付表三
                    return true;
                case "H06022":	//017 法人税別表6(8)付表二
                    return _dataManager["H06022_T_2_2_13"].ColumnC != 0 ||
                           _dataManager["H06022_T_2_2_14"].ColumnC != 0;
                case "H06030":	//018 法人税別表6(9)付表四
                    return _dataManager["H06030_T_1_2_4"].ColumnC != 0 ||
                           _dataManager["H06030_T_1_2_5"].ColumnC != 0 ||
                           _dataManager["H06030_T_2_2_22"].ColumnC != 0 ||
                           _dataManager["H06030_T_2_5_7"].ColumnC != 0;
                case "H06031":	//019 法人税別表6(9)付表五(一)
                    return _dataManager["H06031_T_1_2_2"].ColumnC != 0 ||
                           _dataManager["H06031_T_1_2_3"].ColumnC != 0;
                case "H06040":	//020 法人税別表6(10)付表六(一)
                    return _dataManager["H06040_T_1_1_1"].ColumnC != 0 ||
                           _dataManager["H06040_T_1_1_2"].ColumnC != 0 ||
                           _dataManager["H06040_T_1_1_3"].ColumnC != 0 ||
                           _dataManager["H06040_T_1_1_4"].ColumnC != 0;
                case "H06043":	//021 法人税別表6(10)付表六(二)
                    return _dataManager["H06043_T_1_1_1"].ColumnC != 0 ||
                           _dataManager["H06043_T_1_1_2"].ColumnC != 0;
                case "H06042":	//022 法人税別表6(10)付表六(三)
                    return _dataManager["H06042_T_1_1_1"].ColumnC != 0 ||
                           _dataManager["H06042_T_1_1_2"].ColumnC != 0;
                case "H06510":	//023 法人税別表6(11)付表七(一)
                    // This case and the other gated ones return false without reading any cell
                    // unless IsFormSelected reports the form as selected under "HOJIN". Only then
                    // do the listed cells decide.
                    if (MenuUtility.IsFormSelected(_dataManager, "H06510", "HOJIN"))
                    {
                        return _dataManager["H06510_T_1_1_1"].ColumnC != 0 ||
                               _dataManager["H06510_T_1_2_5"].ColumnC != 0;
                    }
                    return false;
                case "H06340":	//024 法人税別表6(12)付表十八（二）
                    return _dataManager["H06340_T_1_4_8"].ColumnC != 0 ||
                           _dataManager["H06340_T_2_4_7"].ColumnC != 0;
                case "H06540":	//025 法人税別表6(12)付表十八(三)
                    if (MenuUtility.IsFormSelected(_dataManager, "H06540", "HOJIN"))
                    {
                        return _dataManager["H06540_T_1_1_1"].ColumnC != 0 ||
                               _dataManager["H06540_T_1_1_9"].ColumnC != 0 ;
                    }
                    return false;
                case "H06120":	//026 法人税別表6(13)付表九
                    if (MenuUtility.IsFormSelected(_dataManager, "H06120", "HOJIN"))
                    {
                        return _dataManager["H06120_T_1_1_1"].ColumnC != 0;         // ヘッダにチェック要素が無いので、入力項目のチェックを行う
                    }
                    return false;
                case "H06390":	//027 法人税別表6(15)付表十五
                    if (MenuUtility.IsFormSelected(_dataManager, "H06390", "HOJIN"))
                    {
                        // Once H06390 is selected, the decision comes from two cells keyed under
                        // H06090.
                        return _dataManager["H06090_T_1_1_1"].ColumnC != 0 ||
                               _dataManager["H06090_T_1_1_13"].ColumnC != 0 ;
                    }
                    return false;
                case "H06261":	//028 法人税別表6(16)付表十六(一)
                case "H06262":	//029 法人税別表6(16)付表十六(一)
                    // Both H06261 and H06262 are checked only while H06261 is selected. If H06200
                    // or H06530 is also selected, the trimmed H06260_T_3_1_1 text must equal "選択"
                    // before the two cells are read. With neither of those selected, the cells are
                    // read directly. Any path that does not return inside ends at false.
                    if (MenuUtility.IsFormSelected(_dataManager, "H06261", "HOJIN"))
                    {
                        if (MenuUtility.IsFormSelected(_dataManager, "H06200", "HOJIN") ||
                            MenuUtility.IsFormSelected(_dataManager, "H06530", "HOJIN"))
                        {
                            if (_dataManager["H06260_T_3_1_1"].S.Trim().Equals("選択"))
                            {
                                return (_dataManager["H06260_T_1_2_1"].ColumnC != 0 ||
                                        _dataManager["H06260_T_7_1_1"].ColumnC != 0);
                            }
                        }
                        else
                        {
                            return (_dataManager["H06260_T_1_2_1"].ColumnC != 0 ||
                                    _dataManager["H06260_T_7_1_1"].ColumnC != 0);
                        }
                    }
                    return false;
                case "H06170":	//030 法人税別表6(17)付表十七(二)の二
                    // Selection alone decides this case; no cell is read.
                    return MenuUtility.IsFormSelected(_dataManager, "H06170", "HOJIN");   // ヘッダにチェック要素が無いので、入力項目のチェックを行う
                case "H06490":	//031 法人税別表6(18)付表十七(三の八)
                    if (MenuUtility.IsFormSelected(_dataManager, "H06490", "HOJIN"))
                    {
                        return _dataManager["H06490_T_1_1_1"].ColumnC != 0 ||
                               _dataManager["H06490_T_1_1_9"].ColumnC != 0 ;
                    }
                    return false;
                case "H06520":	//032 法人税別表6(19)付表二十七
                    if (MenuUtility.IsFormSelected(_dataManager, "H06520", "HOJIN"))
                    {
                        return _dataManager["H06520_T_1_1_1"].ColumnC != 0 ||
                               _dataManager["H06520_T_1_1_10"].ColumnC != 0 ;
                    }
                    return false;
                case "H06202":	//033 法人税別表6(21)付表十六(一の二)
                    // Mirrors the H06261 case with H06200 as the gate. When H06261 or H06530 is
                    // also selected but H06200_T_5_1_1 is not "選択", only T_1_2_8 is still tested,
                    // so that one cell alone can keep the schedule in the check.
                    if (MenuUtility.IsFormSelected(_dataManager, "H06200", "HOJIN"))
                    {
                        if (MenuUtility.IsFormSelected(_dataManager, "H06261", "HOJIN") ||
                            MenuUtility.IsFormSelected(_dataManager, "H06530", "HOJIN"))
                        {
                            if (_dataManager["H06200_T_5_1_1"].S.Trim().Equals("選択"))
                            {
                                return (_dataManager["H06200_T_1_2_1"].ColumnC != 0 ||
                                        _dataManager["H06200_T_1_4_6"].ColumnC != 0 ||
                                        _dataManager["H06200_T_1_2_8"].ColumnC != 0 );
                            }
                            return _dataManager["H06200_T_1_2_8"].ColumnC != 0;
                        }
                        else
                        {
                            return (_dataManager["H06200_T_1_2_1"].ColumnC != 0 ||
                                    _dataManager["H06200_T_1_4_6"].ColumnC != 0 ||
                                    _dataManager["H06200_T_1_2_8"].ColumnC != 0 );
                        }
                    }
                    return false;
                case "H06201":	//034 法人税別表6(21)付表十六(一の三)
                    // The two cells are summed before the test. Values that cancel, such as 5 and
                    // -5, give 0 and the schedule is skipped.
                    return _dataManager["H06201_T_1_2_3"].ColumnC + _dataManager["H06201_T_1_3_10"].ColumnC != 0;
                case "H06530":	//035 法人税別表6(22)付表十六(二)
                    // An extra first-page gate applies: when K01000_T_2_1_7 is 0, the schedule is
                    // skipped regardless of selection. Inside, the same three-way selection rule
                    // as the H06261 case applies, keyed on H06530_T_6_1_1.
                    if (_dataManager["K01000_T_2_1_7"].I != 0)
                    {
                        if (MenuUtility.IsFormSelected(_dataManager, "H06530", "HOJIN"))        //20160301
                        {
                            if ((MenuUtility.IsFormSelected(_dataManager, "H06261", "HOJIN") ||
                                MenuUtility.IsFormSelected(_dataManager, "H06200", "HOJIN")))
                            {
                                if (_dataManager["H06530_T_6_1_1"].S.Trim().Equals("選択"))
                                {
                                    return (_dataManager["H06530_T_1_1_1"].ColumnC != 0 ||
                                            _dataManager["H06530_T_1_2_10"].ColumnC != 0);
                                }
                            }
                            else
                            {
                                return (_dataManager["H06530_T_1_1_1"].ColumnC != 0 ||
                                        _dataManager["H06530_T_1_2_10"].ColumnC != 0);
                            }
                        }
                    }
                    return false;
                case "H06250":	//036 法人税別表6(23)付表十七(二）
                    if (MenuUtility.IsFormSelected(_dataManager, "H06250", "HOJIN"))
                    {
                        return _dataManager["H06250_T_1_1_1"].ColumnC != 0;   // ヘッダにチェック要素が無いので、入力項目のチェックを行う
                    }
                    return false;
                case "H06290":	//037 法人税別表6(24)付表十七(三)
                    if (MenuUtility.IsFormSelected(_dataManager, "H06290", "HOJIN"))
                    {
                        return _dataManager["H06290_T_1_1_1"].ColumnC != 0 ||
                               _dataManager["H06290_T_1_1_4"].ColumnC != 0 ||
                               _dataManager["H06290_T_1_1_9"].ColumnC != 0;
                    }
                    return false;
                case "H07010":	//038 法人税別表7(1)
                    return _dataManager["H07010_T_1_2_99"].ColumnC != 0 ||
                           _dataManager["H07010_T_2_1_1"].ColumnC != 0 ||
                           _dataManager["H07010_T_2_3_3"].ColumnC != 0 ||
                           _dataManager["H07010_T_3_3_11"].ColumnC != 0;
                case "H07020":	//039 法人税別表7(3)
                    if (MenuUtility.IsFormSelected(_dataManager, "H07020", "HOJIN"))
                    {
                        return _dataManager["H07020_T_1_2_6"].ColumnC != 0 ||
                               _dataManager["H07020_T_2_2_5"].ColumnC != 0;
                    }
                    return false;
                case "H08000":	//040 法人税別表8
                    return _dataManager["H08000_T_1_1_12"].ColumnC != 0 ||
                           _dataManager["H08000_T_1_2_12"].ColumnC != 0;
                case "H08020":	//041 法人税別表8(二)
                    // With no rows, Compute("Sum(C13)") yields DBNull, which the decimal cast
                    // could not accept; the row-count guard returns false first. Otherwise the
                    // schedule is checked when the C13 total is non-zero.
                    if (_dataManager.T.Tables["H080201"].Rows.Count > 0)
                    {
                        return (decimal)_dataManager.T.Tables["H080201"].Compute("Sum(C13)", "") != 0;
                    }
                    return false;
                case "H10070":	//042 法人税別表10(七)
                    if (MenuUtility.IsFormSelected(_dataManager, "H10070", "HOJIN"))
                    {
                        // Eight cells across three blocks are tested, including item 8 of all five
                        // rows in block 4. Any one non-zero cell checks the schedule.
                        return _dataManager["H10070_T_1_1_2"].ColumnC != 0 ||
                               _dataManager["H10070_T_2_2_3"].ColumnC != 0 ||

                               _dataManager["H10070_T_4_1_8"].ColumnC != 0 ||
                               _dataManager["H10070_T_4_2_8"].ColumnC != 0 ||
                               _dataManager["H10070_T_4_3_8"].ColumnC != 0 ||
                               _dataManager["H10070_T_4_4_8"].ColumnC != 0 ||
                               _dataManager["H10070_T_4_5_8"].ColumnC != 0 ||

                               _dataManager["H10070_T_6_1_1"].ColumnC != 0;
                    }
                    return false;
                case "H11010":	//043 法人税別表11(1)
                    // Scans items 1 to 21 and returns on the first non-zero cell; if all 21 are
                    // zero, the schedule is skipped. Example: with only item 7 non-zero, the
                    // seventh pass returns true.
                    for (int ii = 1; ii <= 21; ii++)
                    {
                        if (_dataManager[string.Format("H11010_T_1_1_{0}", ii)].ColumnC != 0)
                        {
                            return true;
                        }
                    }
                    return false;
                case "H11012":	//044 法人税別表11(1の2)
                    return _dataManager["H11012_T_1_1_1"].ColumnC != 0;
                case "H14020":	//045 法人税別表14(2)
                    return _dataManager["H14020_T_1_1_7"].ColumnC != 0 ||
                           _dataManager["H14020_T_1_1_22"].ColumnC != 0 ||

                           _dataManager["H14020_T_1_2_5"].ColumnC != 0 ||
                           _dataManager["H14020_T_1_2_17"].ColumnC != 0;
                case "H14040":	//046 法人税別表14(4)
                    // Same scan as H11010, over items 1 to 8.
                    for (int ii = 1; ii <= 8; ii++)
                    {
                        if (_dataManager[string.Format("H14040_T_1_1_{0}", ii)].ColumnC != 0)
                        {
                            return true;
                        }
                    }
                    return false;
                case "H15000":	//047 法人税別表15
                    return _dataManager["H15000_T_2_1_1"].ColumnC != 0;
                case "H16010":	//048 法人税別表16(1)
                case "H16020":	//049 法人税別表16(2)
                case "H16040":	//051 法人税別表16(4)
                    // These three are checked when their first detail table, named ID plus "1"
                    // (e.g. "H160101"), has data as IsExistTableData reports.
                    return _dataManager.IsExistTableData(ID_ + "1");
                case "H16060":	//052 法人税別表16(6)
                    // H16060 is checked when either of its two detail tables, "H160601" or
                    // "H160602", has data.
                    return _dataManager.IsExistTableData(ID_ + "1") ||
                           _dataManager.IsExistTableData(ID_ + "2");
                case "H16070":	//053 法人税別表16(7)
                    return _dataManager["H16070_T_1_1_1"].ColumnC != 0;
                case "H16080":	//054 法人税別表16(8)
                case "H16100":	//056 法人税別表16(10)
                    // hashItem is still empty when these cases pass it.
                    return _dataManager.IsExistHashData(ID_, hashItem);
                case "H16090":	//055 法人税別表16(9)
                    return _dataManager.IsExistHashData(ID_, hashItem) ||
                           _dataManager.IsExistTableData(ID_ + "1");
                case "H17040":	//057 法人税別表17(3)付表3
                    if (MenuUtility.IsFormSelected(_dataManager, "H17040", "HOJIN"))
                    {
                        // Any row of H170401 whose C1 is not the empty string keeps the schedule
                        // in the check. The VIEWIDX sort does not change the count.
                        return _dataManager.T.Tables["H170401"].Select("C1 <> ''", "VIEWIDX").Length > 0;
                    }
                    return false;
                case "HKANPU":	//058 収支内訳書（別表17）
                    return _dataManager["HKANPU_T_2_1_15"].ColumnC != 0;
                case "HSAIEK":	//059 消費税の課税標準額等の集計に関する明細書
                    return _dataManager["HSAIEK_T_1_2_1"].ColumnC != 0 ||
                           _dataManager["HSAIEK_T_1_2_2"].ColumnC != 0;
                case "HTEKIY":	//062 特定同族会社の特別税率の適用に関する明細書
                    // Chooses which first-page value to read, using the same tests as the H01011
                    // and H01021 cases. The first branch reads H01010_T_5_2_2; the other two read
                    // H01020_T_4_2_4. Only the exact text "有" returns true. Example: 19=1, 42=0,
                    // 43=0 fails the first test, matches the second and reads H01020.
                    if (_dataManager["K01000_T_1_1_19"].I == 0 ||    // 申告区分=0
                        _dataManager["K01000_T_1_1_42"].I == 1 ||    // 解散事業年度コード=1
                        _dataManager["K01000_T_1_1_43"].I == 1)     // 解散事業年度コード=1
                    {
                        if (_dataManager["H01010_T_5_2_2"].S == "有")
                        {
                            return true;
                        }
                    }
                    else if (_dataManager["K01000_T_1_1_19"].I == 1 &&   // 申告区分1
                             _dataManager["K01000_T_1_1_42"].I == 0 &&   // 解散事業年度コード=0
                             _dataManager["K01000_T_1_1_43"].I == 0)     // 解散事業年度コード=0   
                    {
                        if (_dataManager["H01020_T_4_2_4"].S == "有")
                        {
                            return true;
                        }
                    }
                    else if (_dataManager["K01000_T_1_1_19"].I == 2)    // 申告区分2
                    {
                        if (_dataManager["H01020_T_4_2_4"].S == "有")
                        {
                            return true;
                        }
                    }
                    return false;
                case "HT0007":	//069 欠損金額に関する届出書又は欠損金の計算等に関する明細書
                case "HT0010":	//070 清算中以外の内国法人に係る外国関係会社の確定申告明細書
                case "HT0015":	//071 申告書第六号様式(外国税額の計算に関する明細書)
                case "HT0016":	//072 申告書第六号の二様式(外国税額の控除に関する明細書（所得税額控除用）)
                case "HT0018":	//073 申告書第六号の四様式(所得税額還付金・法人税額還付金の明細書)※旧称：超過所得税額等の還付の明細書
                case "HT0019":	//074 申告書第七号の三様式
                case "HT0031":	//075 減価償却資産の償却額の計算に関する明細書（償却超過額又は償却不足額がある場合用）
                case "HT0032":	//076 連結子法人の減価償却資産の償却額の計算に関する明細書（償却超過額又は償却不足額がある場合用）
                case "HT0033":	//077 一括償却資産、少額繰延資産、繰延資産、繰延消費税等、繰延費用、特別償却等の償却額の計算に関する明細書（償却超過額又は償却不足額がある場合用）
                case "HT0037":	//078 引当金・準備金の積立て又は繰入れの計算に関する明細書（繰入れ超過額がある場合用）
                case "HT0038":	//079 引当金等の損金算入又は取崩しの計算に関する明細書（貸倒引当金繰入れ超過額のある場合用）
                case "HT0041":	//080 繰延資産の計算に関する明細書
                case "HT0002":	//081 青色申告法人の欠損金の繰戻しによる還付請求書
                case "HT0006":	//082 減価償却資産の償却額の計算に関する明細書
                case "HT0024":	//083 建物等の種類別償却額の明細
                case "HT0034":	//084 引当金・準備金の積立て又は繰入れの計算に関する明細書
                case "HT0040":	//085 交際費等の損金算入に関する明細書
                case "HT0043":	//086 貸倒損失に関する明細書
                case "HT0045":	//087 適格退職年金事業年度の負担金等の損金算入の計算に関する明細書
                case "HT0046":	//088 外国子会社等に係る控除対象外国法人税額等の損金不算入額の計算に関する明細書
                case "HT0048":	//089 所得税額の還付を受ける場合の記載事項について
                case "HT0049":	//090 株式等の保有期間の確認が出来ない場合のその株式等に係る剰余金の配当等の額について
                case "HT0050":	//091 雑損失の金額の内容に関する明細書等
                case "HT0051":	//092 青色申告書に係る欠損金の内容に関する明細表等
                case "HT0052":	//093 （参考）欠損金の内訳書
                case "HT0053":	//094 貸倒現金化見込み外国債権がある場合に特別控除を行う場合の必要事項
                case "HT0054":	//095 民事再生等評価換えが行われる場合の特例の注意事項
                case "HT0055":	//096 減額された再生債権金額等から災害により生じた損失の額に相当する金額を除く旨の記載方法等
                case "HT0056":	//097 使途秘匿金の支出額等がある場合の必要事項
                case "HT0057":	//098 租税特別措置法の適用を受ける場合の必要事項
                case "HT0058":	//099 その他参考となる事項または計算書類
                    // All the HT cases above share one rule. Each is checked when IsExistHashData
                    // finds data with an empty item set, or when its detail table named ID plus
                    // "1" has data.
                    return _dataManager.IsExistHashData(ID_, hashItem) ||
                           _dataManager.IsExistTableData(ID_ + "1");
                case "H18000":	//102 公共法人等又は収益事業を行っていない公益法人等が支払を受ける利子等に係る源泉所得税
                    return _dataManager["H18000_T_1_1_5"].ColumnC != 0;
                case "CKYOTU":	//103 申告書第六号様式(税額控除に関わる記載事項)
                    return _dataManager.IsExistHashData(ID_, hashItem);
                case "CJIGYO":	//104 事業税及び特定法人税に関する記載
                    return _dataManager.IsExistTableData(ID_ + "1");
                case "C06002":	//105 軽油引取税，ゴルフ場利用税及び入湯税の課税免除，不均一課税その他特別措置
                    // Checked when any row of C060001 has a non-empty C401.
                    return _dataManager.T.Tables["C060001"].Select("C401 <> ''", "VIEWIDX").Length > 0;
                case "C06230":	//106 租税特別措置法施行令第39条の86第2項の規定の適用を受ける法定大規模特定会社の地方税に関する意見書
                    // Applies the same C060001 row test as C06002, and then also requires
                    // C06230_T_1_5_12 to be non-zero.
                    if (_dataManager.T.Tables["C060001"].Select("C401 <> ''", "VIEWIDX").Length > 0)
                    {
                        return _dataManager["C06230_T_1_5_12"].ColumnC != 0;
                    }
                    return false;
                case "C06430":	//107 延滞金等計算書（附属明細書・控除税額等の計算に関する明細書）
                    // The text is trimmed before comparing with "有", unlike the exact comparisons
                    // elsewhere. When X_SHINKOKUKBNkubunCD is 27, CKYOTU_T_6_1_3 must also equal
                    // "要"; for any other value this flag alone decides.
                    bool hasTokyoTokubetuku = _dataManager["CKKISO_T_5_1_1"].S.Trim().Equals("有");
                    if (_dataManager["X_SHINKOKUKBNkubunCD"].I == 27)
                    {
                        return _dataManager["CKYOTU_T_6_1_3"].S == "要" && hasTokyoTokubetuku;
                    }
                    return hasTokyoTokubetuku;
                case "C06500":	//108 外形標準課税適用法人確認書
                    // Selection under "TIHOU" alone decides; no cell is read.
                    return MenuUtility.IsFormSelected(_dataManager, "C06500", "TIHOU");   // ヘッダにチェック要素が無いので、入力項目のチェックを行う
                case "C06520":	//109-1 事業税・特別法人事業税修正申告書 地法法6通知書（１枚目）
                    // The C06520 cell must not be 2, and the CKYOTU text must match exactly
                    // without trimming. C06524 below instead requires that cell to be 0.
                    return _dataManager["C06520_T_3_1_1"].ColumnC != 2 &&
                           _dataManager["CKYOTU_T_6_1_1"].S == "外形標準課税法人";
                case "C06524":	//110-4 外形標準課税適用法人の事業税に係る増減事由書【条例要綱別表22号の4の2様式】
                    return _dataManager["C06520_T_3_1_1"].ColumnC == 0 &&
                           _dataManager["CKYOTU_T_6_1_1"].S == "外形標準課税法人" &&
                           _dataManager["C06524_T_1_2_14"].ColumnC != 0;                  // ヘッダにチェック要素が無いので、入力項目のチェックを行う
                case "C06530":	//109-2 第六条通知書（１）７号様式【更正・決定・修正】
                case "C06540":	//109-3 第六条通知書（２）７号様式【更正・決定・修正】（課税標準の総額等の計算）
                case "C06550":	//109-5 第六条通知書（３）・（４）７号様式【更正・決定・修正】（課税標準の総額等の計算（所得割・収入割）
                    // On top of the C06520 and CKYOTU conditions, C060001 must have a row with C3
                    // equal to '1' and a non-empty C401.
                    return _dataManager["C06520_T_3_1_1"].ColumnC != 2 &&
                           _dataManager["CKYOTU_T_6_1_1"].S == "外形標準課税法人" &&
                           _dataManager.T.Tables["C060001"].Select("C3 = '1' AND C401 <> ''", "VIEWIDX").Length > 0;
                case "C06560":	//109-6 第六条通知書（５）外形基準による事業税の課税標準の総額の計算（収入金額に基づく課税標準）
                    // Precedence groups this as yy < 30 || (yy == 30 && mm < 4). Example: yy=30,
                    // mm=3 passes; yy=30, mm=4 fails here and falls into the C06561 range instead.
                    if (_dataManager["X_JIGYONENDOFROMyy"].I < 30 ||
                        _dataManager["X_JIGYONENDOFROMyy"].I == 30 && _dataManager["X_JIGYONENDOFROMmm"].I < 4)
                    {
                        return _dataManager["C06520_T_3_1_1"].ColumnC == 0 &&
                               _dataManager["CKYOTU_T_6_1_1"].S == "外形標準課税法人" &&
                               (_dataManager["C06560_T_1_1_1"].ColumnC != 0 ||
                               _dataManager["C06560_T_8_1_1"].ColumnC != 0);
                    }
                    return false;
                case "C06561":	//109-7	第六条通知書（６）外形基準による事業税の課税標準の総額の計算（収入金額に基づく課税標準）
                    if (_dataManager["X_JIGYONENDOFROMyy"].I == 30 && _dataManager["X_JIGYONENDOFROMmm"].I >= 4 ||
                        _dataManager["X_JIGYONENDOFROMyy"].I == 31 ||
                        _dataManager["X_JIGYONENDOFROMyy"].I == 32 ||
                        _dataManager["X_JIGYONENDOFROMyy"].I == 33 && _dataManager["X_JIGYONENDOFROMmm"].I < 4)
                    {
                        return _dataManager["C06520_T_3_1_1"].I == 0 &&
                               _dataManager["CKYOTU_T_6_1_1"].S == "外形標準課税法人" &&
                               (_dataManager["C06560_T_1_1_1"].ColumnC != 0 ||
                               _dataManager["C06560_T_8_1_2"].ColumnC != 0);
                    }
                    return false;
                case "C06532":	//109-8 第六条通知書（２）７号様式の２の３【更正・決定・修正】（課税標準の総額等の計算）
                    // Requires the C06520 and CKYOTU pair first, then at least one of three C06532
                    // cells to be non-zero. Finally, the same C060001 row test as C06530 must
                    // pass.
                    if (_dataManager["C06520_T_3_1_1"].ColumnC != 2 &&
                        _dataManager["CKYOTU_T_6_1_1"].S == "外形標準課税法人")
                    {
                        if (_dataManager["C06532_T_1_1_1"].ColumnC != 0 ||
                            _dataManager["C06532_T_2_1_1"].ColumnC != 0 ||
                            _dataManager["C06532_T_2_1_2"].ColumnC != 0)
                        {
                            return _dataManager.T.Tables["C060001"].Select("C3 = '1' AND C401 <> ''", "VIEWIDX").Length > 0;
                        }
                    }
                    return false;
                case "C06900":	//110 事業税確定申告書に係る税額等の計算に関する明細書
                    return _dataManager["C06900_T_1_2_12"].ColumnC != 0 ||
                           _dataManager["C06900_T_1_2_13"].ColumnC != 0 ||
                           _dataManager["C06900_T_1_4_13"].ColumnC != 0 ||
                           _dataManager["C06900_T_2_2_6"].ColumnC != 0;
                case "C06100":	//111 特別法人事業税の課税基準法人確認書
                    // Gated on C06100 being selected under "TIHOU", then decided by two C06110
                    // cells.
                    if (MenuUtility.IsFormSelected(_dataManager, "C06100", "TIHOU"))
                    {
                        return _dataManager["C06110_T_1_2_4"].ColumnC != 0 ||
                               _dataManager["C06110_T_2_2_5"].ColumnC != 0;
                    }
                    return false;
                case "C20000":	//112 特別法人事業税に関する記載
                    // Always checked at this level. Its rows are narrowed in RowKobetuCheck by a
                    // non-empty C402.
                    return true;
                case "C20230":	//113 租税特別措置法施行令第39条の86第2項の規定の適用を受ける法定大規模特定会社の国税に関する意見書
                    // Like C06230, but the row test uses table C200001 and column C402. The cell
                    // read is still C06230_T_1_5_12.
                    if (_dataManager.T.Tables["C200001"].Select("C402 <> ''", "VIEWIDX").Length > 0)
                    {
                        return _dataManager["C06230_T_1_5_12"].ColumnC != 0;
                    }
                    return false;
                case "C07001":	//114 法人事業概況説明書
                    // Always checked here. Rows are kept in RowKobetuCheck only when C401 is
                    // non-empty.
                    return true;
                case "C20300":	//115 延滞金等計算書（附属明細書・理由書）
                    // Exact match on "要"; the value is not trimmed.
                    return _dataManager["CKYOTU_T_6_1_3"].S == "要";
                case "DKIHON":	//116 基本情報
                    return true;
                case "DSOUFU":	//117 送付用副表
                    return _dataManager.IsExistHashData(ID_, hashItem);
                default:
                    return false;
            }
        }

        //===========================================================================================
        /// <summary>
        /// Schema Checkにおける個別対応その２（子フォーム取得用）
        /// </summary>
        /// <param name="ID_">資料ID</param>
        /// <returns>個別プログラムのフォーム</returns>
        private FormMDIBase GetForm(string ID_)
        {
            // Returns the MDI child instance from GetMdiChildInstance for the given ID. No
            // schema-specific choice is made here.
            return GetMdiChildInstance(ID_);
        }

        //===========================================================================================
        /// <summary>
        /// Schema Checkにおける個別対応その３（チェック行判定用）
        /// </summary>
        /// <param name="row_">データベースのDataRowオブジェクト</param>
        /// <returns>true=チェック対象/false=チェック対象外</returns>
        private bool RowKobetuCheck(string ID_, DataRow row_, string fields_, ref STargets target_, bool isIkkatu_)
        {
            // 一括入力の場合はデータ行に追加行が無いので、Detailオブジェクトに設定されている分連送を算出する
            string bunrenHeader = "";
            // Only the first non-empty entry of the ';'-separated list is examined; the loop
            // breaks after it whether or not it contains "_D_". Example: "H06013_D_2_C5" splits on
            // '_' into H06013, D, 2 and C5, so bunrenHeader becomes "2". A first entry without
            // "_D_" leaves the header empty.
            foreach (string val in fields_.Split(';'))
            {
                if (val != "")
                {
                    if (val.Contains("_D_"))
                    {
                        bunrenHeader = val.Split('_')[2];
                    }
                    break;
                }
            }
            // Cases that return inside give the row decision directly. Cases that break, and the
            // default, leave the row checked.
            switch (ID_)
            {
                case "H04000":	//済010 法人税別表4(1)～(2)
                case "H06013":	//済013 法人税別表6(3)
                case "H08000":	//済040 法人税別表8
                case "H14020":	//済045 法人税別表14(2)
                case "H16060":	//済052 法人税別表16(6)
                case "C06524":  //済110 外形標準課税適用法人の事業税に係る増減事由書
                case "C06532":  //済110 第六条通知書（２）７号様式の２の３【更正・決定・修正】
                case "C06540":  //済110 第六条通知書（３）７号様式【更正・決定・修正】
                case "C06550":  //済110 第六条通知書（４）７号様式【更正・決定・修正】
                    if (bunrenHeader != "")
                    {
                        // The table name after its first six characters is the sequence suffix.
                        // For example, "H060102" gives "2", which must equal the header taken from
                        // the fields. Without a header, every row stays checked.
                        return row_.Table.TableName.Substring(6, row_.Table.TableName.Length - 6) == bunrenHeader;
                    }
                    break;
                case "H06025":	//済016 法人税別表6(7)付表三
                    // The unboxing cast needs C44 to hold a byte value. The row is checked only
                    // when that value is 1.
                    return (byte)row_["C44"] == 1;
                case "HTEKIY":	//済060 特定同族会社の特別税率の適用に関する明細書
                    // C7 must hold a decimal value. Rows whose C7 is 0 are skipped.
                    return (decimal)row_["C7"] != 0;
                case "C06002":  //済105 軽油引取税，ゴルフ場利用税及び入湯税の課税免除，不均一課税その他特別措置
                    // Without a detail header, the row decision depends on which first-page table
                    // the fields name. Under the same return-type test as H01011 the fields must
                    // contain H01010; otherwise they must contain H01020. With a header, the row's
                    // own C401 must be non-empty.
                    if (bunrenHeader == "")
                    {
                        if (_dataManager["K01000_T_1_1_19"].I == 0 ||           // 申告区分=0
                            _dataManager["K01000_T_1_1_42"].I == 1 ||           // 解散事業年度コード=1
                            _dataManager["K01000_T_1_1_43"].I == 1)             // 解散事業年度コード=1
                        {
                            return fields_.Contains("H01010");
                        }
                        else
                        {
                            return fields_.Contains("H01020");
                        }
                    }
                    return (string)row_["C401"] != "";
                case "C06430":  //済107 延滞金等計算書（附属明細書・控除税額等の計算に関する明細書）
                    // The row itself is not read. Every row is checked when C060001 has a row with
                    // C1 equal to '48' and a non-empty C401; otherwise no row is checked.
                    return _dataManager.T.Tables["C060001"].Select("C1 = '48' AND C401 <> ''", "VIEWIDX").Length > 0;
                case "C20000":  //済112 特別法人事業税に関する記載
                    // These string casts need the column to hold a string value.
                    return (string)row_["C402"] != "";
                case "C07001":  //済114 法人事業概況説明書
                    return (string)row_["C401"] != "";
                case "C20300":  //済115 延滞金等計算書（附属明細書・理由書）
                    return (string)row_["C402"] != "";
                default:
                    return true;
            }
            // Reached only through the first group's break, when no detail header was found.
            return true;
        }

        //===========================================================================================
        /// <summary>
        /// Schema Checkにおける個別対応その４（チェック明細項目に対する個別対応用）
        /// </summary>
        /// <param name="detail_">チェック明細項目</param>
        /// <param name="row_"></param>
        private void ChangeDetailItem(ref Detail detail_, DataRow row_)
        {
            // Only CJIGYO_D_1_C6 details on rows of CJIGYO1 are changed, and a null row leaves the
            // detail untouched. The row with VIEWIDX 1 makes the detail DualRequired; any other
            // index, for example 2, gives DualOptional.
            if (detail_.Fields.Contains("CJIGYO_D_1_C6") && row_ != null && row_.Table.TableName == "CJIGYO1")
            {
                detail_.Required = (int)row_["VIEWIDX"] == 1 ? STargets.DualRequired : STargets.DualOptional;
            }
        }
        //===========================================================================================
        /// <summary>
        ///  【使用禁止】Schema Checkにおける個別対応その５（連送保存データ取得用）
        /// </summary>
        /// <param name="ID_"></param>
        /// <returns></returns>
        private Dictionary<string, DataRow[]> GetSeqRows(string ID_)
        {
            // Maps each table name to that table's rows sorted by VIEWIDX.
            Dictionary<string, DataRow[]> retVal = new Dictionary<string, DataRow[]>();
            List<string> tableNames = new List<string>();
            // IDs listed here use fixed table names. For any other ID, the loop at the bottom
            // collects every table whose name contains the ID.
            switch (ID_)
            {
                case "H06013":
                    tableNames.Add("H060101");
                    tableNames.Add("H060102");
                    tableNames.Add("H060103");
                    break;
                case "H06025":// 016 法人税別表6(7)付表三
                    tableNames.Add("H060231");
                    break;
                case "H06390":// 027 法人税別表6(15)付表十五
                    tableNames.Add("H060901");
                    break;
                case "C06002":  //済105 軽油引取税，ゴルフ場利用税及び入湯税の課税免除，不均一課税その他特別措置
                case "C07001":	//済114 法人事業概況説明書
                    tableNames.Add("C060001");
                    break;
                case "C06430":  //済107 延滞金等計算書（附属明細書・控除税額等の計算に関する明細書）
                    tableNames.Add("C060001");
                    break;
                case "C20300":  //済115 延滞金等計算書（附属明細書・理由書）
                    tableNames.Add("C200001");
                    break;
            }
            if (tableNames.Count > 0)
            {
                foreach (string tableName in tableNames)
                {
                    // Tables absent from the data set are skipped rather than looked up.
                    if (_dataManager.T.Tables.IndexOf(tableName) >= 0)
                    {
                        // An empty filter returns all rows, ordered by VIEWIDX. Each name occurs
                        // once per case, so Add never meets a duplicate key.
                        retVal.Add(tableName, _dataManager.T.Tables[tableName].Select("", "VIEWIDX"));
                    }
                }
            }
            else
            {
                foreach (DataTable dt in _dataManager.T.Tables)
                {
                    // This is a substring match; for example, ID "CJIGYO" picks up table
                    // "CJIGYO1".
                    if (dt.TableName.Contains(ID_))
                    {
                        retVal.Add(dt.TableName, dt.Select("", "VIEWIDX"));
                    }
                }
            }

            return retVal;
        }

        private Dictionary<string, DataRow> GetDatas(string ID_, DataRow row_)
        {
            Dictionary<string, DataRow> retVal = new Dictionary<string, DataRow>();
            try
            {
                // Builds a one-entry map from the row's table name to the row. A null row fails
                // here, and the exception is rethrown to the caller.
                retVal.Add(row_.Table.TableName, row_);
            }
            catch (Exception err)
            {
                // 現状では例外処理なし
                throw err;
            }
            return retVal;
        }
        
		#endregion

		#region Schema Check実行後の後始末情報
		//===========================================================================================
		/// <summary>
		/// Schema Check実行後の後始末情報
		/// </summary>
		/// <param name="isReCalc_">Schema Check実行中にデータの更新をしているか否か</param>
		/// <param name="errorList_">Schema Checkのエラー一覧</param>
        private void AfterExecuteProcess(bool isReCalc_, SchemaErrorClass[] errorList_)
        {
            // データの更新があったか
            if (isReCalc_)
            {
                // InvokeEvent is set to false around CalculateMain.AllExecute and restored to true
                // afterwards. RedrawMDIChildren then refreshes the open child windows from the
                // recalculated data.
                _dataManager.InvokeEvent = false;

                CalculateMain.AllExecute(_dataManager, new EventArgs());

                _dataManager.InvokeEvent = true;

                RedrawMDIChildren();
            }
            // The error list is handed to the error view in both branches, before the pane is
            // opened or closed.
            ucSchemaError.SetErrorList(errorList_);
            
            // 警告等は無かったか
            if (errorList_.Length <= 0)
            {
                // An empty list closes the schema check pane and shows message M129.
                UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, false);
                messageManagerLambda.MessageShow("M129");   //エラー無し情報メッセージ
            }
            else
            {
                UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, true);
                // The pane is made one unit taller and then set back. It therefore receives two
                // size changes and ends at its original height.
                Size tempSize = ((DockablePaneBase)UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1)).Size;
                tempSize.Height += 1;
                ((DockablePaneBase)UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1)).Size = tempSize;
                tempSize.Height -= 1;
                ((DockablePaneBase)UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1)).Size = tempSize;
                // Shown after the pane has been forced open with the errors listed.
                messageManagerLambda.MessageShow("M131");   //エラー情報メッセージ
            }
        }
		#endregion

		#region リソース
		/// <summary>
		/// 使用されているリソースに後始末をします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
