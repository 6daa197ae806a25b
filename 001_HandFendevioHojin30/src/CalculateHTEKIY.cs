/*
 * Fills the HTEKIY1 detail rows for the ICalculate implementation whose FormName is HTEKIY.
 * Calculate first stores the code that GetGyousyuBangou derives from the industry text. It then
 * walks rows 0 to 35 of HTEKIY1 in VIEWIDX order, writing fixed code and label columns, copying
 * one amount per row from other DataManager fields into C7, and resetting the A_ attribute
 * columns. A second pass reduces every row's C6 to its digits, left-padded to five places.
 * SetDefaultValue is a separate static entry that seeds the same row positions with codes, labels
 * and attributes, but no amounts, and only while the table holds fewer than 45 rows.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Linq;
using System.Data;
using System.Text.RegularExpressions;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// （表別表）適用額明細書の集計クラスです
    /// </summary>
    public class CalculateHTEKIY: ICalculate
    {
        // ICalculate の実装
        public string FormName { get { return "HTEKIY"; } }

        /// <summary>
        /// 集計処理
        /// </summary>
        /// <param name="D">データマネージャー</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // 業種番号
            D["HTEKIY_T_1_1_2"].SS = GetGyousyuBangou(D);

            // （表）明細用行を生成
            D.CreateInitDBRows("HTEKIY1", 45);

            // Select with an empty filter returns every row of HTEKIY1, sorted by VIEWIDX
            // ascending, so TekiyR[i] is the i-th row in VIEWIDX order rather than in insertion
            // order. Each case below addresses its row purely by this position, so changing
            // VIEWIDX values changes which physical row receives which article. The result is an
            // array taken at this moment, so rows added to the table later are not in it. The loop
            // below indexes up to 35, so at least 36 rows must come back here or TekiyR[i] throws
            // IndexOutOfRangeException.
            DataRow[] TekiyR = D.T.Tables["HTEKIY1"].Select("","VIEWIDX");

            // 行ごとの処理
            for (int i = 0; i < 36; i++)
            {
                // The switch runs on the decimal text of i, so cases "0" to "35" match i = 0 to 35
                // one to one, and an index without a case would simply get no writes. The loop
                // bound is 36 while CreateInitDBRows is passed 45, so positions 36 and beyond
                // never enter this switch; the only thing that reaches them is the C6
                // normalization pass after the loop.
                switch (i.ToString())
                {
                    // Row 0 is the only row in this loop whose C3, C4, C6 and C7 depend on K01000
                    // flags: the if/else-if chain below picks one of four code sets. When no
                    // branch matches, those four columns keep whatever they held before this call,
                    // while C1, C2, C5, C8, C9 and all attributes are still rewritten.
                    case "0":
                        #region

                        // BeginEdit puts the row into edit mode so that the assignments below are
                        // held as a proposed version, and the RowChanging/RowChanged events and
                        // constraint checks are deferred until EndEdit. Every case opens and
                        // closes its own edit on its own row, so no edit spans two rows.
                        TekiyR[i].BeginEdit();

                        // C9 is cleared on every recalculation of this row, so any text placed
                        // there does not survive Calculate. Rows 11 and 14 are the ones that never
                        // write C9 and mark A_C9 as INPUT instead.
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "42";//条項
                        TekiyR[i]["C2"] = "の3の2";
                        // Every case in this switch writes an empty string to C5 and marks A_C5 as
                        // CALCULATE, so C5 never carries a value out of Calculate for rows 0 to
                        // 35.
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C8"] = "中小企業者等の法人税率の特例";
                        // First branch: K01000_T_1_1_19 equal to 0, whatever the other flags say.
                        // Trace of the whole chain: T_1_1_19 = 1 with T_1_1_42 = 1 takes the
                        // second branch; T_1_1_19 = 1 with 42, 43 and 22 all 0 takes the third;
                        // T_1_1_19 = 2 with 22 = 1 takes the fourth. T_1_1_19 = 1 with 42 = 0, 43
                        // = 0 and 22 = 1, or T_1_1_19 = 3, matches nothing and leaves C3, C4, C6
                        // and C7 unchanged.
                        if (D["K01000_T_1_1_19"].C == 0)
                        {
                            // C3, C4 and C6 are set together in each branch. The C6 strings here
                            // already have five digits, so the normalization pass at the end of
                            // Calculate stores them unchanged.
                            TekiyR[i]["C3"] = "1";
                            // C4 receives a digit only in row 0 of this loop: every other row
                            // writes an empty string to C4, except row 11, which does not write C4
                            // at all.
                            TekiyR[i]["C4"] = "1"; // 税額控除タイプ
                            TekiyR[i]["C6"] = "00380"; // ACC_CODE

                            // 12中小企業者等の法人税率の特例
                            if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                            {
                                // C7 is written only when Utility.DataFieldInputCheck returns true
                                // for this row and column; when it returns false the existing C7
                                // is kept. The first two branches copy the same source,
                                // H01010_T_2_1_2, and differ only in C4 and C6.
                                TekiyR[i]["C7"] = D["H01010_T_2_1_2"].C; // ACC_PRICE
                            }
                        }
                        else if (D["K01000_T_1_1_19"].C == 1 && (D["K01000_T_1_1_42"].C == 1 || D["K01000_T_1_1_43"].C == 1))
                        {
                            // Second branch: T_1_1_19 = 1 plus at least one of T_1_1_42 and
                            // T_1_1_43 equal to 1. The third branch demands both of those flags be
                            // 0, so the two branches can never both apply, whatever their order.
                            TekiyR[i]["C3"] = "1";
                            TekiyR[i]["C4"] = "2"; // 税額控除タイプ
                            TekiyR[i]["C6"] = "00381"; // ACC_CODE

                            // Same gate as in the first branch; each branch checks it separately
                            // because each one writes C7 itself.
                            if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                            {
                                TekiyR[i]["C7"] = D["H01010_T_2_1_2"].C; // ACC_PRICE
                            }
                        }
                        else if ((D["K01000_T_1_1_19"].C == 1 || D["K01000_T_1_1_19"].C == 2)
                            && D["K01000_T_1_1_42"].C == 0 && D["K01000_T_1_1_43"].C == 0 && D["K01000_T_1_1_22"].C == 0)
                        {
                            // Third branch: T_1_1_19 of 1 or 2, but only with T_1_1_42, T_1_1_43
                            // and T_1_1_22 all 0. It is the first branch to read from the H01020
                            // fields instead of H01010_T_2_1_2.
                            TekiyR[i]["C3"] = "1";
                            TekiyR[i]["C4"] = "3"; // 税額控除タイプ
                            TekiyR[i]["C6"] = "00382"; // ACC_CODE

                            if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                            {
                                // The third branch copies H01020_T_6_2_5; the fourth copies
                                // H01020_T_6_2_1.
                                TekiyR[i]["C7"] = D["H01020_T_6_2_5"].C; // ACC_PRICE
                            }
                        }
                        else if (D["K01000_T_1_1_19"].C == 2 && D["K01000_T_1_1_22"].C == 1)
                        {
                            // Fourth branch: T_1_1_19 = 2 with T_1_1_22 = 1. It is the only branch
                            // that sets C3 to "2" and the only one that gives C4 an empty string
                            // instead of a digit.
                            TekiyR[i]["C3"] = "2";
                            TekiyR[i]["C4"] = ""; // 税額控除タイプ
                            TekiyR[i]["C6"] = "00384"; // ACC_CODE

                            if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                            {
                                TekiyR[i]["C7"] = D["H01020_T_6_2_1"].C; // ACC_PRICE
                            }
                        }

                        // These attribute writes run on every pass, so whatever state A_C1 to
                        // A_C6, A_C8 and A_C9 held is replaced each time Calculate runs. A_C7 is
                        // the one column handled conditionally.
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        // A_C7 becomes DENY unless it currently reads DISABLE, so a DISABLE state
                        // that other code put on C7 survives recalculation while INPUT or
                        // CALCULATE is forced to DENY. The same guard is applied to A_C7 in every
                        // case of this switch, and to A_C3 in row 7.
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        // EndEdit commits the proposed values and raises the row events that
                        // BeginEdit held back.
                        TekiyR[i].EndEdit();
                        // break ends this row's block; C# does not allow falling through into the
                        // next case, so each row's writes stand alone.
                        break;
                        #endregion
                    // Row 1 has no branching on K01000: its codes are fixed, and only its amount
                    // depends on a selection field, H06310_T_5_1_1.
                    case "1":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C6"] = "00595"; // ACC_CODE
                        TekiyR[i]["C1"] = "42";//条項
                        TekiyR[i]["C2"] = "の4";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID

                        // 試験研究を行つた場合の法人税額の特別控除（特別試験研究費に係る税額控除）
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // The amount comes from H06310_T_1_1_17 only when the S text of
                            // H06310_T_5_1_1 equals the literal exactly. Any other text writes 0.
                            // String == is ordinal and case-sensitive, so a value with extra
                            // spaces also writes 0.
                            TekiyR[i]["C7"] = (D["H06310_T_5_1_1"].S == "選択") ? D["H06310_T_1_1_17"].C : 0; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "試験研究を行った場合の特別控除　別表六（六）「19」"; // ACC_NAME

                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 2 follows row 1's pattern but reads the H06320 fields, gating
                    // H06320_T_1_1_9 on the S text of H06320_T_4_1_1. C3 here is "3" with the same
                    // C1 and C2 as row 1.
                    case "2":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C6"] = "00596"; // ACC_CODE
                        TekiyR[i]["C3"] = "3";
                        TekiyR[i]["C1"] = "42";//条項
                        TekiyR[i]["C2"] = "の4";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID

                        // 中小企業者等以外の法人の研究開発税制
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // Same exact-text gate as row 1: a mismatch writes 0 rather than the
                            // source amount.
                            TekiyR[i]["C7"] = (D["H06320_T_4_1_1"].S == "選択") ? D["H06320_T_1_1_9"].C : 0; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "試験研究を行った場合の特別控除\u3000別表六（七）「18」"; // ACC_NAME                        
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        // The trailing comment on this guard differs from the other rows, but the
                        // guard behaves exactly as in every other case.
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY; // ACC_PRICE
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 3 shares C1 "42" and C2 "の4" with rows 1, 2 and 4; the four rows differ
                    // in C3, C6, the label and the field copied into C7.
                    case "3":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C6"] = "00565"; // ACC_CODE
                        TekiyR[i]["C1"] = "42";//条項
                        TekiyR[i]["C2"] = "の4";
                        TekiyR[i]["C3"] = "6";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID

                        // 中小企業技術基盤強化税制（特定税額控除）

                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // There is no selection test for this source: H06510_T_1_2_5 is copied
                            // whenever the DataFieldInputCheck gate allows it.
                            TekiyR[i]["C7"] = D["H06510_T_1_2_5"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "試験研究を行った場合の特別控除\u3000別表六（八）「10」"; // ACC_NAME

                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 4 writes C1, C2, C5 and C9 before C3, C4 and C6. All of these writes sit
                    // inside one BeginEdit/EndEdit block, so their order inside the block does not
                    // change what is committed.
                    case "4":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C1"] = "42";//条項
                        TekiyR[i]["C2"] = "の4";
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C9"] = "";//備考

                        TekiyR[i]["C3"] = "7";
                        TekiyR[i]["C4"] = ""; // ID
                        // C6 here is "00012". The final pass keeps it as it is, because it already
                        // has five digits; writing "12" here would end up stored as the same
                        // "00012" after padding.
                        TekiyR[i]["C6"] = "00012"; // ACC_CODE

                        // 試験研究を行った場合の特別控除
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // H06330_T_2_2_9 is copied without a selection gate, like row 3.
                            TekiyR[i]["C7"] = D["H06330_T_2_2_9"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "試験研究を行った場合の特別控除\u3000別表六（九）「12」"; // ACC_NAME

                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Rows 5 and 6 share C1 "42" and C2 "の6" and both read H06090 fields. They
                    // differ in C3 ("2" against "3"), in C6, and in which field is copied into C7.
                    case "5":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "42";//条項
                        TekiyR[i]["C2"] = "の6";

                        TekiyR[i]["C3"] = "2";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00043"; // ACC_CODE

                        // 税額控除（中小企業者等の機械等を取得した場合の特別控除額に係る税額控除）

                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // Row 5 copies H06090_T_1_1_5; row 6 copies H06090_T_1_1_14.
                            TekiyR[i]["C7"] = D["H06090_T_1_1_5"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "中小企業者等の機械等の特別控除\u3000別表六（十三）「16」"; // ACC_NAME

                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    case "6":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "42";//条項
                        TekiyR[i]["C2"] = "の6";
                        TekiyR[i]["C3"] = "3";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00044"; // ACC_CODE

                        // 中小企業者等の機械等を取得した場合の特別控除額に係る特別控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H06090_T_1_1_14"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "中小企業者等の機械等の特別控除\u3000別表六（十三）「21」"; // ACC_NAME

                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 7 is the only row in this loop whose C3 write also goes through
                    // DataFieldInputCheck and whose A_C3 keeps a DISABLE state. In every other
                    // row, C3 is either written without that gate or not written at all.
                    case "7":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "52";//条項
                        TekiyR[i]["C2"] = "の2";
                        // C3 uses the same helper as C7 but for column C3. When the check returns
                        // false, the existing C3 is kept, and the guard on A_C3 below leaves a
                        // DISABLE attribute in place.
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C3"))
                        {
                            TekiyR[i]["C3"] = "1";
                        }
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00187"; // ACC_CODE

                        // 特別償却不足額がある場合の償却限度額の計算の特例

                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // C7 is the sum of two fields from different sources, H16010_T_2_1_29
                            // and H16020_T_2_1_32. For example, 120000 and 30000 give 150000.
                            // Neither addend is tested or gated by a selection field.
                            TekiyR[i]["C7"] = D["H16010_T_2_1_29"].C + D["H16020_T_2_1_32"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "特別償却不足額がある場合の償却限度額の計算の特例"; // ACC_NAME

                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        // Like A_C7, A_C3 is forced to DENY unless it already reads DISABLE; this
                        // row applies the guard to two columns.
                        if ((FieldAttribute)TekiyR[i]["A_C3"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C3"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 8 sets C1 "57" and C2 "の9" with C3 "3", and copies a single field
                    // without any gate.
                    case "8":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "57";//条項
                        TekiyR[i]["C2"] = "の9";
                        TekiyR[i]["C3"] = "3";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00392"; // ACC_CODE

                        // 税額控除
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // H11012_T_1_1_7 is copied as it stands.
                            TekiyR[i]["C7"] = D["H11012_T_1_1_7"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "中小企業等の貸倒引当金の特例\u3000別表十一（一の二）「7」"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 9 writes neither C3 nor C6 and marks A_C3 and A_C6 as INPUT, so both
                    // keep the values they already hold. C6 still passes through the final pass:
                    // an entry such as "12a3" is reduced to "123" and padded to "00123", and an
                    // entry with no digits is emptied.
                    case "9":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "59";//条項
                        // C2 is set to an empty string here. SetDefaultValue does not write C2 for
                        // this row, so after Calculate runs, any earlier C2 text is gone.
                        TekiyR[i]["C2"] = "";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID

                        // 税額控除
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // The amount comes from H04000_T_12_1_1. Rows 9, 10, 11, 20 and 22 all
                            // read different fields with the H04000 prefix.
                            TekiyR[i]["C7"] = D["H04000_T_12_1_1"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "新鉱床探鉱費又は海外新鉱床探鉱費の特別控除"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        // A_C3 and A_C6 are INPUT here rather than CALCULATE, which pairs with
                        // this case leaving C3 and C6 unwritten.
                        TekiyR[i]["A_C3"] = FieldAttribute.INPUT;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.INPUT;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 10 uses C1 "59" like row 9, but writes its own C2, C3 and C6 and keeps
                    // all of those columns as CALCULATE.
                    case "10":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "59";//条項
                        TekiyR[i]["C2"] = "の2";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00484"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // The source field is multiplied by -1, and the product is passed to
                            // Utility.NegativeToZero before being stored. Traced values: a source
                            // of -5000 is passed as 5000, and a source of 5000 is passed as -5000.
                            TekiyR[i]["C7"] = Utility.NegativeToZero(D["H04000_T_6_1_8"].C * -1); // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "対外船舶運航事業を営む法人の日本船舶の収入金額の課税の特例"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 11 writes only C1, C2, C5, C7 and C8. C3, C4, C6 and C9 keep their
                    // values, and their attributes are set to INPUT, so user-entered codes and
                    // remarks in this row survive recalculation, apart from the C6 digit
                    // normalization at the end.
                    case "11":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C1"] = "60";//条項
                        TekiyR[i]["C2"] = "";
                        TekiyR[i]["C5"] = "";//ID

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // H04000_T_6_1_2 is copied without a selection gate.
                            TekiyR[i]["C7"] = D["H04000_T_6_1_2"].C; //ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "沖縄の認定法人の特別控除"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        // A_C3, A_C4, A_C6 and A_C9 are INPUT in this row. Together with the
                        // unwritten columns above, this is the widest set of user-editable columns
                        // among rows 0 to 35.
                        TekiyR[i]["A_C3"] = FieldAttribute.INPUT;
                        TekiyR[i]["A_C4"] = FieldAttribute.INPUT;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.INPUT;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.INPUT;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 12 is the first of three rows (12, 15 and 16) that read H10070 fields.
                    // Each uses a different C1/C2 pair and C6.
                    case "12":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "66";//条項
                        TekiyR[i]["C2"] = "の11";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00374"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // H10070_T_6_1_1 is copied without a selection gate.
                            TekiyR[i]["C7"] = D["H10070_T_6_1_1"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "特定の基金に対する負担金等の損金算入の特例"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Rows 13 and 14 share C1 "66" and C2 "の11の2" and both read H14020 fields. Row
                    // 13 fixes C6 and clears C9. Row 14 writes neither C6 nor C9 and leaves both
                    // to input.
                    case "13":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "66";//条項
                        TekiyR[i]["C2"] = "の11の2";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00393"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // Row 13 copies H14020_T_1_2_3; row 14 copies H14020_T_4_1_2.
                            TekiyR[i]["C7"] = D["H14020_T_1_2_3"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "認定ＮＰＯ法人の寄附金の損金算入等の特例\u3000別表十四(二)「26」"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 14 sets C3 "2" against row 13's "1". No C6 is written here, so whatever
                    // code the row holds is only digit-normalized by the final pass.
                    case "14":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C1"] = "66";//条項
                        TekiyR[i]["C2"] = "の11の2";
                        TekiyR[i]["C3"] = "2";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H14020_T_4_1_2"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "認定ＮＰＯ法人の寄附金の損金算入等の特例\u3000別表十四(二)「42」"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        // A_C6 and A_C9 are INPUT in this row, matching the two columns this case
                        // does not write.
                        TekiyR[i]["A_C6"] = FieldAttribute.INPUT;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.INPUT;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 15 clears C2 explicitly and sets C1 "67". Rows 15 to 19 all use C1 "67"
                    // and are told apart by C2.
                    case "15":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "67";//条項
                        TekiyR[i]["C2"] = "";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00485"; // ACC_CODE

                        // 社会保険診療報酬の所得の計算の特例
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // H10070_T_1_2_3 is copied without a gate; row 16 reads
                            // H10070_T_2_2_3.
                            TekiyR[i]["C7"] = D["H10070_T_1_2_3"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "社会保険診療報酬の所得の計算の特例"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 16 follows the same fixed pattern as row 15, with C2 "の3" and its own
                    // C6.
                    case "16":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "67";//条項
                        TekiyR[i]["C2"] = "の3";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00376"; // ACC_CODE

                        // 農地所有適格法人の肉用牛の売却に係る所得の課税の特例
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H10070_T_2_2_3"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "農地所有適格法人の肉用牛の売却に係る所得の課税の特例"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 17 copies H16070_T_1_1_1; its codes are fixed and every attribute except
                    // A_C7 is CALCULATE.
                    case "17":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "67";//条項
                        TekiyR[i]["C2"] = "の5";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00277"; // ACC_CODE

                        // 中小企業者等の少額減価償却資産の取得価額の損金算入の特例
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // No selection gate; the value is copied whenever DataFieldInputCheck
                            // allows the C7 write.
                            TekiyR[i]["C7"] = D["H16070_T_1_1_1"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "中小企業者等の少額減価償却資産の取得価額の損金算入の特例"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 18 copies an H08000 field, as does row 19; the two rows read different
                    // fields and row 19 adds conditions.
                    case "18":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "67";//条項
                        TekiyR[i]["C2"] = "の6";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00278"; // ACC_CODE

                        // 益金不算入額

                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // H08000_T_7_1_4 is copied as it stands.
                            TekiyR[i]["C7"] = D["H08000_T_7_1_4"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "特定株式投信の収益の分配に係る受取配当等の益金不算入の特例"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 19 is the only row whose amount comes from a comparison of two source
                    // fields rather than from a single copy or sum.
                    case "19":
                        #region
                        TekiyR[i].BeginEdit();

                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "67";//条項
                        TekiyR[i]["C2"] = "の7";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = ""; // ID
                        TekiyR[i]["C5"] = ""; // ID
                        TekiyR[i]["C6"] = "00583"; // ACC_CODE

                        // 保険会社の受取配当等の益金不算入額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            if (D["H08000_T_6_1_2"].I == 1)
                            {
                                TekiyR[i]["C7"] = (D["H08000_T_1_1_12"].C < D["H08000_T_1_2_12"].C) ? D["H08000_T_1_2_17"].C : D["H08000_T_1_1_16"].C;
                            }
                            else
                            {
                                TekiyR[i]["C7"] = 0;
                            }
                        }
                        TekiyR[i]["C8"] = "保険会社の受取配当等の益金不算入の特例"; // ACC_NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;

                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 20 writes neither C1, C2 nor C6 and marks A_C1, A_C2 and A_C6 as INPUT,
                    // so its article columns and code come from input. C3 is fixed to "1" and C9
                    // is cleared.
                    case "20":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID

                        // 特定目的会社等の控除税額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // H04000_T_8_1_2 is copied without a selection gate.
                            TekiyR[i]["C7"] = D["H04000_T_8_1_2"].C; //ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "特定目的会社等に係る課税の特例"; //NAME
                        // A_C1 and A_C2 are INPUT only in this row among rows 0 to 35; every other
                        // row keeps them CALCULATE.
                        TekiyR[i]["A_C1"] = FieldAttribute.INPUT;
                        TekiyR[i]["A_C2"] = FieldAttribute.INPUT;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.INPUT;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 21 writes a fixed, non-empty remark into C9 instead of clearing it. Rows
                    // 32 and 33 do the same, and rows 23, 27 and 28 do it on one branch.
                    case "21":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "平成30年旧措置法";//備考
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の12";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00588"; // ACC_CODE

                        // 雇用者の数が増加した場合の税額控除の控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // The gate on the S text of H06260_T_3_1_1 is shared by rows 21, 27
                            // and 28, so a change in that one field switches all three amounts
                            // between their sources and 0 together. This row reads H06260_T_1_4_8.
                            TekiyR[i]["C7"] = (D["H06260_T_3_1_1"].S == "選択") ? D["H06260_T_1_4_8"].C : 0; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "雇用者の数が増加した場合の特別控除\u3000別表六（十九）「14」"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 22 sets C1 "61", clears C2, and copies H04000_T_6_1_6 with no gate.
                    case "22":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "61";
                        TekiyR[i]["C2"] = "";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00594"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H04000_T_6_1_6"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "国家戦略特別区域における指定法人の課税の特例"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    case "23":
                        #region
                        TekiyR[i].BeginEdit();
                        if (D["K01000_T_2_1_7"].I == 1)
                        {
                            TekiyR[i]["C9"] = "";//備考
                            TekiyR[i]["C6"] = "00626"; // ACC_CODE
                        }
                        else
                        {
                            TekiyR[i]["C9"] = "平成30年旧措置法"; //備考
                            TekiyR[i]["C6"] = "00605"; // ACC_CODE
                        }
                    
                        // These writes follow the branch and are the same whichever path was
                        // taken.
                        TekiyR[i]["C2"] = "の12の5";
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C3"] = "1";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        // 税額控除額

                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // The amount is gated on the S text of H06200_T_5_1_1; a mismatch
                            // writes 0 rather than H06200_T_1_4_6.
                            TekiyR[i]["C7"] = (D["H06200_T_5_1_1"].S == "選択") ? D["H06200_T_1_4_6"].C : 0; //ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "雇用者給与等支給額が増加した場合の特別控除"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Rows 24 and 25 share C1, C2 and the same C8 label, and both read H06490
                    // fields. They differ in C3 ("2" against "3"), in C6, and in the field copied:
                    // H06490_T_1_1_7 here, H06490_T_1_1_12 in row 25.
                    case "24":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の12の3";
                        TekiyR[i]["C3"] = "2";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00448"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H06490_T_1_1_7"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "特定中小企業者等が経営改善設備を取得した場合の特別控除"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Same structure as row 24; only C3, C6 and the source field differ.
                    case "25":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の12の3";
                        TekiyR[i]["C3"] = "3";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00449"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H06490_T_1_1_12"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "特定中小企業者等が経営改善設備を取得した場合の特別控除"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 26 takes its amount from an aggregate over another table instead of from
                    // a single DataManager field.
                    case "26":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "65";
                        TekiyR[i]["C2"] = "";
                        // C3 here is the two-character "10"; every other row in this loop uses a
                        // single digit or no C3 write at all.
                        TekiyR[i]["C3"] = "10";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00582"; // ACC_CODE

                        // 換地処分資産取得時の控除金
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // DataTable.Compute sums column C19 of table H140401 over the rows
                            // whose C25 equals the filter's literal. When no row matches, Compute
                            // returns DBNull, whose ToString() is an empty string, and the next
                            // line then stores 0. For example, two matching rows with C19 values
                            // of 1000 and 2500 give "3500", converted to 3500.
                            string sumText = D.T.Tables["H140401"].Compute("Sum(C19)", "C25 = '換地処分等'").ToString();
                            // The sum goes through a string so that the no-match case can be
                            // caught by IsNullOrEmpty. Convert.ToDecimal then parses that string
                            // with the current culture.
                            TekiyR[i]["C7"] = string.IsNullOrEmpty(sumText) ? 0 : Convert.ToDecimal(sumText); // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "換地処分等に伴い資産を取得した場合の課税の特例"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 27 also branches on K01000_T_2_1_7, and here the branch sets C3 as well.
                    // A value of 1 gives C3 "1" with C6 "00624" and an empty remark. Any other
                    // value gives C3 "2" with C6 "00600" and the fixed remark.
                    case "27":
                        #region
                        TekiyR[i].BeginEdit();
                        
                        if (D["K01000_T_2_1_7"].I == 1)
                        {
                            TekiyR[i]["C9"] = "";//備考
                            TekiyR[i]["C6"] = "00624"; // ACC_CODE
                            TekiyR[i]["C3"] = "1";
                        }
                        else
                        {
                            TekiyR[i]["C9"] = "平成30年旧措置法"; //備考
                            TekiyR[i]["C6"] = "00600"; // ACC_CODE
                            TekiyR[i]["C3"] = "2";
                        }
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の12";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // This row reads H06260_T_5_2_12 under the shared H06260_T_3_1_1 gate;
                            // a mismatch writes 0.
                            TekiyR[i]["C7"] = (D["H06260_T_3_1_1"].S == "選択") ? D["H06260_T_5_2_12"].C : 0;
                        } // ACC_PRICE

                        TekiyR[i]["C8"] = "雇用者の数が増加した場合の特別控除\u3000別表六（十九）「38」"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 28 mirrors row 27. A value of 1 in K01000_T_2_1_7 gives C3 "2" and C6
                    // "00625"; any other value gives C3 "3" and C6 "00572". Rows 27 and 28
                    // therefore both move their C3 up by one when the flag is not 1.
                    case "28":
                        #region
                        TekiyR[i].BeginEdit();

                        if (D["K01000_T_2_1_7"].I == 1)
                        {
                            TekiyR[i]["C9"] = "";//備考
                            TekiyR[i]["C6"] = "00625"; // ACC_CODE
                            TekiyR[i]["C3"] = "2";//適用額明細書表記CD
                        }
                        else
                        {
                            TekiyR[i]["C9"] = "平成30年旧措置法"; //C9
                            TekiyR[i]["C6"] = "00572"; // ACC_CODE
                            TekiyR[i]["C3"] = "3";//適用額明細書表記CD
                        }
                        TekiyR[i]["C1"] = "42";//条項CD
                        TekiyR[i]["C2"] = "の12";//条項名
                        TekiyR[i]["C4"] = "";//税額控除タイプＩＤ
                        TekiyR[i]["C5"] = "";//税額控除タイプＩＤ

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // Third user of the H06260_T_3_1_1 gate, here reading H06260_T_6_2_11.
                            TekiyR[i]["C7"] = (D["H06260_T_3_1_1"].S == "選択") ? D["H06260_T_6_2_11"].C : 0;
                        } // ACC_PRICE

                        TekiyR[i]["C8"] = "雇用者の数が増加した場合の特別控除\u3000別表六（十九）「48」"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Rows 29 and 30 share C1 "42" and C2 "の12の4" and read H06520 fields (T_1_1_8
                    // here, T_1_1_13 in row 30), with C3 "2" and "3" respectively.
                    case "29":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の12の4";
                        TekiyR[i]["C3"] = "2";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00603"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H06520_T_1_1_8"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "中小企業者等の特定経営力向上設備等控除\u3000別表六(二十二)「17」"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Same structure as row 29; only C3, C6, the label and the source field
                    // differ.
                    case "30":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の12の4";
                        TekiyR[i]["C3"] = "3";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00604"; // ACC_CODE

                        // 税額控除額

                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H06520_T_1_1_13"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "中小企業者等の特定経営力向上設備等控除\u3000別表六(二十二)「22」"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 31 shares C2 "の12の5" with row 23, but it has a fixed C6, no branch on
                    // K01000, and its own selection gate.
                    case "31":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の12の5";
                        TekiyR[i]["C3"] = "2";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00627"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            // The amount is gated on the S text of H06530_T_6_1_1; a mismatch
                            // writes 0 rather than H06530_T_1_2_10.
                            TekiyR[i]["C7"] = (D["H06530_T_6_1_1"].S == "選択") ? D["H06530_T_1_2_10"].C : 0; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "中小企業者等の給与等引上げの特別控除\u3000別表六(二十四)「21」"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Rows 32 and 33 both carry the fixed remark in C9 and read H06540 fields
                    // (T_1_1_7 and T_1_1_12). They differ in C3 and C6.
                    case "32":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "平成30年旧措置法";//備考
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の5";
                        TekiyR[i]["C3"] = "2";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00296"; // ACC_CODE

                        // 税額控除額）
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H06540_T_1_1_7"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "エネルギー環境負荷低減推進設備等控除\u3000別表六(十一)「17」"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Same structure as row 32 with C3 "3".
                    case "33":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "平成30年旧措置法";//備考
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の5";
                        TekiyR[i]["C3"] = "3";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00297"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H06540_T_1_1_12"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "エネルギー環境負荷低減推進設備等控除\u3000別表六(十一)「22」"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 34 has the same C1, C2 and C3 as row 32, but its own C6, no remark, and
                    // a source field from H06120.
                    case "34":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の5";
                        TekiyR[i]["C3"] = "2";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00621"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H06120_T_1_1_7"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "高度省エネルギー増進設備等控除\u3000別表六(十二)「17」"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                    // Row 35 is the last position this switch handles. It copies H06250_T_1_1_13
                    // without a gate.
                    case "35":
                        #region
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C9"] = "";//備考
                        TekiyR[i]["C1"] = "42";
                        TekiyR[i]["C2"] = "の12の6";
                        TekiyR[i]["C3"] = "2";
                        TekiyR[i]["C4"] = "";//ID
                        TekiyR[i]["C5"] = "";//ID
                        TekiyR[i]["C6"] = "00630"; // ACC_CODE

                        // 税額控除額
                        if (Utility.DataFieldInputCheck(TekiyR[i], "C7"))
                        {
                            TekiyR[i]["C7"] = D["H06250_T_1_1_13"].C; // ACC_PRICE
                        }

                        TekiyR[i]["C8"] = "革新的情報産業活用設備等控除\u3000別表六(二十五)「22」"; //NAME
                        TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                        if ((FieldAttribute)TekiyR[i]["A_C7"] != FieldAttribute.DISABLE)
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                        TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                        TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                        TekiyR[i].EndEdit();
                        break;
                        #endregion
                }
            }

            // This second pass covers every row returned by Select, not only the 36 handled above.
            // Rows at positions 36 onward, and rows whose C6 came from input, are normalized too.
            // It runs after all case writes, so codes written above such as "00380" pass through
            // it unchanged.
            for (int i = 0; i < TekiyR.Length; i++)
            {
                // ToString on a DBNull C6 gives an empty string, so a row with no code fails the
                // next test and keeps DBNull rather than being set to an empty string.
                string CSTR = TekiyR[i]["C6"].ToString();
                if (CSTR != string.Empty)
                {
                    // Any exception raised while rebuilding this row's code is caught and
                    // discarded: the row keeps its old C6, and the loop continues with the next
                    // row.
                    try
                    {
                        string CSTR2 = string.Empty;
                        // The pattern is tested against one character at a time, so it serves as
                        // an ASCII digit test: [0-9] matches only '0' to '9', not full-width
                        // digits. A new Regex object is built for each non-empty row.
                        Regex R = new Regex(@"^[0-9]+$");

                        // Builds CSTR2 from the digits of CSTR in their original order and drops
                        // every other character. For example, "A-380" keeps '3', '8' and '0' and
                        // gives "380", and "1 2" gives "12".
                        for (int m = 0; m < CSTR.Length; m++)
                        {
                            // CSTR[m].ToString() turns the single character into a one-character
                            // string so that the anchored pattern can test it.
                            if (R.IsMatch(CSTR[m].ToString()))
                            {
                                CSTR2 = CSTR2 + CSTR[m];
                            }
                        }

                        // Padding is applied only when at least one digit was found. A code with
                        // no digits, such as "ABC", leaves CSTR2 empty, and C6 is then overwritten
                        // with an empty string.
                        if (CSTR2 != string.Empty)
                        {
                            // PadLeft adds zeros on the left up to five characters and never
                            // truncates: "380" becomes "00380", "12" becomes "00012", and a
                            // six-digit "123456" stays as it is.
                            CSTR2 = CSTR2.PadLeft(5, '0');
                        }
                        // The row is rewritten even when the result equals the old value, inside
                        // its own edit block.
                        TekiyR[i].BeginEdit();
                        TekiyR[i]["C6"] = CSTR2;
                        TekiyR[i].EndEdit() ;
                    }
                    catch
                    {
                    }
                }
            }
        }


        /// <summary>
        /// （表）明細用行ができていない場合に標準様式で用意する
        /// </summary>
        /// <param name="D">データマネージャー</param>
        public static void SetDefaultValue(DataManager D)
        {
            #region
            // Seeding happens only when HTEKIY1 holds fewer than 45 rows; with 45 or more, the
            // method changes nothing, HTEKIY_T_1_1_3 included. For example, a table with 0 or 44
            // rows is seeded, and whatever rows then fall at positions 0 to 35 in VIEWIDX order
            // receive the writes below, whether they existed before or were just created. A table
            // with 45 rows is left alone.
            if (D.T.Tables["HTEKIY1"].Rows.Count < 45)
            {
                // 標準様式とする
                D["HTEKIY_T_1_1_3"].SS = "0";

                // （表）明細用行を生成
                D.CreateInitDBRows("HTEKIY1", 45);

                // Uses the same VIEWIDX ordering as Calculate, so position i here and position i
                // there refer to the same row as long as VIEWIDX does not change in between.
                DataRow[] TekiyR = D.T.Tables["HTEKIY1"].Select("","VIEWIDX");

                // 標準様式の内容で行を初期化
                for (int i = 0; i < TekiyR.Length; i++)
                {
                    // This loop runs over every returned row rather than a fixed 36, but cases
                    // exist only for 0 to 35, so positions beyond 35 receive no writes. Seeding
                    // never writes C5 or C7, and it writes C4 only in rows 0 and 4.
                    switch (i.ToString())
                    {
                        // Only seed values are written: no K01000 flag is read, so row 0 always
                        // starts with C3 "1", C4 "1" and C6 "00380", which are the values of the
                        // first branch of Calculate's chain.
                        case "0":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";//条項
                            TekiyR[i]["C2"] = "の3の2";
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C4"] = "1"; // 税額控除タイプ
                            TekiyR[i]["C6"] = "00380"; // ACC_CODE
                            TekiyR[i]["C8"] = "中小企業者等の法人税率の特例"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            // Seeding writes DENY to A_C7 outright, without the DISABLE check that
                            // Calculate applies, so a DISABLE state the row already held is
                            // replaced here.
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 1 is seeded without C4 or C9. Those columns keep whatever a new row
                        // holds until Calculate writes them.
                        case "1":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";//条項
                            TekiyR[i]["C2"] = "の4";
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00595"; // ACC_CODE
                            TekiyR[i]["C8"] = "試験研究を行った場合の特別控除　別表六（六）「19」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 2 is one of the few seeding cases that clears C9 explicitly.
                        case "2":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C9"] = "";//備考
                            TekiyR[i]["C1"] = "42";//条項
                            TekiyR[i]["C2"] = "の4";
                            TekiyR[i]["C3"] = "3";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00596"; // ACC_CODE
                            TekiyR[i]["C8"] = "試験研究を行った場合の特別控除\u3000別表六（七）「18」"; //NAME
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 3 is seeded with its fixed codes and label; its amount is left for
                        // Calculate.
                        case "3":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";//条項
                            TekiyR[i]["C2"] = "の4";
                            TekiyR[i]["C3"] = "6";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00565"; // ACC_CODE
                            TekiyR[i]["C8"] = "試験研究を行った場合の特別控除\u3000別表六（八）「10」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // C4 is seeded as "1" for this row. When Calculate runs, it writes an
                        // empty string to row 4's C4.
                        case "4":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";//条項
                            TekiyR[i]["C2"] = "の4";
                            TekiyR[i]["C3"] = "7";//適用額明細書表記CD
                            TekiyR[i]["C4"] = "1";//税額控除タイプＩＤ
                            TekiyR[i]["C6"] = "00012"; // ACC_CODE
                            TekiyR[i]["C8"] = "試験研究を行った場合の特別控除\u3000別表六（九）「12」";
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // Rows 5 and 6 are seeded with the same C1 and C2 and distinct C3 and C6
                        // values, as in Calculate.
                        case "5":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C9"] = "";//備考
                            TekiyR[i]["C1"] = "42";//条項
                            TekiyR[i]["C2"] = "の6";
                            TekiyR[i]["C3"] = "2";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00043"; // ACC_CODE
                            TekiyR[i]["C8"] = "中小企業者等の機械等の特別控除\u3000別表六（十二）「16」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        case "6":

                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";//条項
                            TekiyR[i]["C2"] = "の6";
                            TekiyR[i]["C3"] = "3";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00044"; // ACC_CODE
                            TekiyR[i]["C8"] = "中小企業者等の機械等の特別控除\u3000別表六（十三）「27」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 7 seeds A_C3 as DENY directly. Calculate later keeps A_C3 DENY
                        // unless it has become DISABLE in the meantime.
                        case "7":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C9"] = "";//備考
                            TekiyR[i]["C1"] = "52";//条項
                            TekiyR[i]["C2"] = "の2";
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00187"; // ACC_CODE
                            TekiyR[i]["C8"] = "特別償却不足額がある場合の償却限度額の計算の特例"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 8 is seeded with its fixed C1, C2, C3 and C6.
                        case "8":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "57";//条項
                            TekiyR[i]["C2"] = "の9";
                            TekiyR[i]["C3"] = "3";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00392"; // ACC_CODE
                            TekiyR[i]["C8"] = "中小企業等の貸倒引当金の特例\u3000別表十一（一の二）「7」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 9 is seeded with only C1 and C8. C2, C3 and C6 are not written, in
                        // line with the INPUT attributes given to A_C3 and A_C6.
                        case "9":

                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "59";//条項
                            TekiyR[i]["C8"] = "新鉱床探鉱費又は海外新鉱床探鉱費の特別控除";
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 10 is seeded with the same codes Calculate writes for this position.
                        case "10":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "59";//条項
                            TekiyR[i]["C2"] = "の2";
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00484"; // ACC_CODE
                            TekiyR[i]["C8"] = "対外船舶運航事業を営む法人の日本船舶の収入金額の課税の特例";
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 11 is seeded with only C1 and C8. A_C3, A_C4, A_C6 and A_C9 are
                        // INPUT here, as in Calculate.
                        case "11":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "60";//条項
                            TekiyR[i]["C8"] = "沖縄の認定法人の特別控除"; //C8
                            TekiyR[i]["A_C9"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C4"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // No C6 is seeded for this row; C6 is written when Calculate runs.
                        case "12":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "66";//条項
                            TekiyR[i]["C2"] = "の11";
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C8"] = "特定の基金に対する負担金等の損金算入の特例"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        case "13":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "66";//条項
                            TekiyR[i]["C2"] = "の11の2";
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C8"] = "認定ＮＰＯ法人の寄附金の損金算入等の特例\u3000別表十四(二)「26」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        case "14":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "66";//条項
                            TekiyR[i]["C2"] = "の11の2";
                            TekiyR[i]["C3"] = "2";//適用額明細書表記CD
                            TekiyR[i]["C8"] = "認定ＮＰＯ法人の寄附金の損金算入等の特例\u3000別表十四(二)「42」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit() ;
                            break;
                        // Row 15 is seeded without C2; Calculate later writes an empty string
                        // there.
                        case "15":

                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "67";//条項
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00485"; // ACC_CODE
                            TekiyR[i]["C8"] = "社会保険診療報酬の所得の計算の特例"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 16 is seeded with C1, C2, C3 and C6 only.
                        case "16":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "67";//条項
                            TekiyR[i]["C2"] = "の3";
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00376"; // ACC_CODE
                            TekiyR[i]["C8"] = "農地所有適格法人の肉用牛の売却に係る所得の課税の特例"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 17 is seeded with C1, C2, C3 and C6 only.
                        case "17":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "67";//条項
                            TekiyR[i]["C2"] = "の5";
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00277"; // ACC_CODE
                            TekiyR[i]["C8"] = "中小企業者等の少額減価償却資産の取得価額の損金算入の特例"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit() ;
                            break;
                        // Row 18 is seeded without C6.
                        case "18":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "67";//条項
                            TekiyR[i]["C2"] = "の6";
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C8"] = "特定株式投信の収益の分配に係る受取配当等の益金不算入の特例"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE;
                            TekiyR[i].EndEdit();
                            break;
                        case "19":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "67";//条項
                            TekiyR[i]["C2"] = "の7";
                            TekiyR[i]["C3"] = "1";//適用額明細書表記CD
                            TekiyR[i]["C6"] = "00583"; // ACC_CODE
                            TekiyR[i]["C8"] = "保険会社の受取配当の益金不算入等の特例"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C7"] = FieldAttribute.CALCULATE;
                            TekiyR[i]["A_C8"] = FieldAttribute.DENY;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 20 is seeded with only C3 and C8. The INPUT attributes on A_C1, A_C2
                        // and A_C6 leave those columns to input.
                        case "20":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C3"] = "1";
                            TekiyR[i]["C8"] = "特定目的会社等に係る課税の特例"; //C8
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C2"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.INPUT;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 21 is seeded with the same fixed remark that Calculate writes to it.
                        case "21":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C9"] = "平成30年旧措置法";//備考
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の12";
                            TekiyR[i]["C3"] = "1";
                            TekiyR[i]["C6"] = "00588"; // ACC_CODE
                            TekiyR[i]["C8"] = "雇用者の数が増加した場合の特別控除\u3000別表六（十九）「14」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 22 is seeded without C2 or C9.
                        case "22":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "61";
                            TekiyR[i]["C3"] = "1";
                            TekiyR[i]["C6"] = "00594"; // ACC_CODE
                            TekiyR[i]["C8"] = "国家戦略特別区域における指定法人の課税の特例"; //C8
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Seeds the C6 that Calculate picks when K01000_T_2_1_7 is 1. No flag is
                        // read here, so a seeded row carries "00626" until Calculate applies the
                        // flag.
                        case "23":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C2"] = "の12の5";
                            TekiyR[i]["C6"] = "00626"; // ACC_CODE
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C3"] = "1";
                            TekiyR[i]["C8"] = "雇用者給与等支給額が増加した場合の特別控除"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Rows 24 and 25 are seeded with the same label and distinct C3 and C6
                        // values.
                        case "24":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の12の3";
                            TekiyR[i]["C3"] = "2";
                            TekiyR[i]["C6"] = "00448"; // ACC_CODE
                            TekiyR[i]["C8"] = "特定中小企業者等が経営改善設備を取得した場合の特別控除"; //C8
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        case "25":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の12の3";
                            TekiyR[i]["C3"] = "3";
                            TekiyR[i]["C6"] = "00449"; // ACC_CODE
                            TekiyR[i]["C8"] = "特定中小企業者等が経営改善設備を取得した場合の特別控除"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 26 is seeded with C3 "10" and without C2.
                        case "26":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "65";
                            TekiyR[i]["C3"] = "10";
                            TekiyR[i]["C6"] = "00582"; // ACC_CODE
                            TekiyR[i]["C8"] = "換地処分等に伴い資産を取得した場合の課税の特例"; //C8
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Seeds C6 "00624" and C3 "1", the values Calculate chooses when
                        // K01000_T_2_1_7 is 1.
                        case "27":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C9"] = "平成29年旧措置法";
                            TekiyR[i]["C6"] = "00624"; // ACC_CODE
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の12";
                            TekiyR[i]["C3"] = "1";
                            TekiyR[i]["C8"] = "雇用者の数が増加した場合の特別控除\u3000別表六（十九）「38」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Seeds C6 "00625" and C3 "2", the values of Calculate's branch for
                        // K01000_T_2_1_7 equal to 1.
                        case "28":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C6"] = "00625"; // ACC_CODE
                            TekiyR[i]["C1"] = "42";//条項CD
                            TekiyR[i]["C2"] = "の12";//条項名
                            TekiyR[i]["C3"] = "2";//適用額明細書表記CD
                            TekiyR[i]["C8"] = "雇用者の数が増加した場合の特別控除\u3000別表六（十九）「48」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Rows 29 and 30 are seeded with C3 "2" and "3" and their own C6 values.
                        case "29":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の12の4";
                            TekiyR[i]["C3"] = "2";
                            TekiyR[i]["C6"] = "00603"; // ACC_CODE
                            TekiyR[i]["C8"] = "中小企業者等の特定経営力向上設備等控除\u3000別表六(二十二)「17」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        case "30":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の12の4";
                            TekiyR[i]["C3"] = "3";
                            TekiyR[i]["C6"] = "00604"; // ACC_CODE
                            TekiyR[i]["C8"] = "中小企業者等の特定経営力向上設備等控除\u3000別表六(二十二)「22」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 31 is seeded with its fixed codes.
                        case "31":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の12の5";
                            TekiyR[i]["C3"] = "2";
                            TekiyR[i]["C6"] = "00627"; // ACC_CODE
                            TekiyR[i]["C8"] = "中小企業者等の給与等引上げの特別控除\u3000別表六(二十四)「21」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Rows 32 and 33 are seeded with the fixed remark in C9, as Calculate
                        // does.
                        case "32":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C9"] = "平成30年旧措置法";//備考
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の5";
                            TekiyR[i]["C3"] = "2";
                            TekiyR[i]["C6"] = "00296"; // ACC_CODE
                            TekiyR[i]["C8"] = "エネルギー環境負荷低減推進設備等控除\u3000別表六(十一)「17」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        case "33":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C9"] = "平成30年旧措置法";//備考
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の5";
                            TekiyR[i]["C3"] = "3";
                            TekiyR[i]["C6"] = "00297"; // ACC_CODE
                            TekiyR[i]["C8"] = "エネルギー環境負荷低減推進設備等控除\u3000別表六(十一)「22」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 34 is seeded with its own C6 and no remark.
                        case "34":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の5";
                            TekiyR[i]["C3"] = "2";
                            TekiyR[i]["C6"] = "00621"; // ACC_CODE
                            TekiyR[i]["C8"] = "高度省エネルギー増進設備等控除\u3000別表六(十二)「17」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                        // Row 35 is the last seeded position; any further positions get no writes.
                        case "35":
                            TekiyR[i].BeginEdit();
                            TekiyR[i]["C1"] = "42";
                            TekiyR[i]["C2"] = "の12の6";
                            TekiyR[i]["C3"] = "2";
                            TekiyR[i]["C6"] = "00630"; // ACC_CODE
                            TekiyR[i]["C8"] = "革新的情報産業活用設備等控除\u3000別表六(二十五)「22」"; 
                            TekiyR[i]["A_C9"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C1"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C2"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C3"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C4"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C5"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C6"] = FieldAttribute.CALCULATE ;
                            TekiyR[i]["A_C7"] = FieldAttribute.DENY;
                            TekiyR[i]["A_C8"] = FieldAttribute.CALCULATE ;
                            TekiyR[i].EndEdit();
                            break;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 業種番号を取得
        /// </summary>
        /// <param name="D">データマネージャー</param>
        /// <returns></returns>
        private string GetGyousyuBangou(DataManager D)
        {
            // rt starts empty and is returned unchanged when the industry text matches no case or
            // when reading the field throws.
            string rt = "";

            // The try/catch discards any exception raised while reading HTEKIY_T_1_1_1, so
            // Calculate receives a string from this method in every case and never an exception.
            try
            {
                #region

                // Matching is exact, ordinal string equality on the S text, so a trailing space or
                // a different comma or space character in the label falls through to the empty
                // result. A null S matches no case either, and the method then returns the empty
                // string.
                switch (D["HTEKIY_T_1_1_1"].S)
                {
                    // Codes run 01 to 29, 31 to 39, 41 to 47, 49, 51 and 52, 61 to 69, 71 to 79,
                    // 81 to 91, and finally 99. No label produces 30, 40, 48, 50, 53 to 60, 70, 80
                    // or 92 to 98. Each case writes a two-character string with a leading zero
                    // where needed.
                    case "食料品製造業":
                        rt = "01";
                        break;
                    case "製糸、紡績、ねん糸業":
                        rt = "02";

                        break;
                    case "織物業":
                        rt = "03";

                        break;
                    case "ニット製造業":
                        rt = "04";

                        break;
                    case "染色整理業":
                        rt = "05";

                        break;
                    case "その他の繊維工業":
                        rt = "06";

                        break;
                    case "衣服、その他の繊維製品製造業":
                        rt = "07";

                        break;
                    case "木材、木製品製造業":
                        rt = "08";

                        break;
                    case "家具、装備品製造業":
                        rt = "09";

                        break;
                    case "パルプ、紙、紙製品製造業":
                        rt = "10";

                        break;
                    case "新聞業、出版業又は印刷業":
                        rt = "11";

                        break;
                    case "化学工業":
                        rt = "12";

                        break;
                    case "石油製品製造業":
                        rt = "13";

                        break;
                    case "石炭製品製造業":
                        rt = "14";

                        break;
                    case "ゴム製品製造業":
                        rt = "15";

                        break;
                    case "皮革、同製品製造業":
                        rt = "16";

                        break;
                    case "窯業又は土石製品製造業":
                        rt = "17";

                        break;
                    case "鉄鋼業":
                        rt = "18";

                        break;
                    case "非鉄金属製造業":
                        rt = "19";

                        break;
                    case "金属製品製造業":
                        rt = "20";

                        break;
                    case "機械製造業":
                        rt = "21";

                        break;
                    case "産業用電気機械器具製造業":
                        rt = "22";

                        break;
                    case "民生用電気機械器具電球製造業":
                        rt = "23";

                        break;
                    case "通信機械器具製造業":
                        rt = "24";

                        break;
                    case "輸送用機械器具製造業":
                        rt = "25";

                        break;
                    case "理化学機械器具等製造業":
                        rt = "26";

                        break;
                    case "光学機械器具等製造業":
                        rt = "27";

                        break;
                    case "時計、同部品製造業":
                        rt = "28";

                        break;
                    case "その他の製造業":
                        rt = "29";

                        break;
                    // This group starts at 31; no label in this switch produces 30.
                    case "飲食料品卸売業":
                        rt = "31";

                        break;
                    case "繊維品卸売業":
                        rt = "32";

                        break;
                    case "建築材料卸売業":
                        rt = "33";

                        break;
                    case "家具、建具、じゅう器卸売業":
                        rt = "34";

                        break;
                    case "医薬品、化粧品卸売業":
                        rt = "35";

                        break;
                    case "機械器具卸売業":
                        rt = "36";

                        break;
                    case "鉱物、金属材料卸売業":
                        rt = "37";

                        break;
                    case "貿易業":
                        rt = "38";

                        break;
                    case "その他の卸売業":
                        rt = "39";

                        break;
                    // This group covers 41 to 47 and then jumps to 49 for its last label.
                    case "飲食料品小売業":
                        rt = "41";

                        break;
                    case "織物小売業":
                        rt = "42";

                        break;
                    case "衣服、身の回り品小売業":
                        rt = "43";

                        break;
                    case "家具、建具、じゅう器小売業":
                        rt = "44";

                        break;
                    case "医薬品、化粧品小売業":
                        rt = "45";

                        break;
                    case "百貨店":
                        rt = "46";

                        break;
                    case "趣味・娯楽用品等小売業":
                        rt = "47";

                        break;
                    case "その他の小売業":
                        rt = "49";

                        break;
                    // Only two labels map into the 50s: 51 and 52.
                    case "総合建設業":
                        rt = "51";

                        break;
                    case "職別建設業":
                        rt = "52";

                        break;
                    // This group runs from 61 to 69 without gaps.
                    case "鉄道業":
                        rt = "61";

                        break;
                    case "道路旅客運送業":
                        rt = "62";

                        break;
                    case "道路貨物運送業":
                        rt = "63";

                        break;
                    case "水運業":
                        rt = "64";

                        break;
                    case "倉庫業":
                        rt = "65";

                        break;
                    case "放送業、電信業又は電話業":
                        rt = "66";

                        break;
                    case "電気供給業":
                        rt = "67";

                        break;
                    case "ガス業又は熱供給業":
                        rt = "68";

                        break;
                    case "その他の運輸業、運輸附帯サービス業又は水道業":
                        rt = "69";

                        break;
                    // This group runs from 71 to 79 without gaps.
                    case "対個人サービス業":
                        rt = "71";

                        break;
                    case "対事業所サービス業":
                        rt = "72";

                        break;
                    case "映画業":
                        rt = "73";

                        break;
                    case "娯楽業":
                        rt = "74";

                        break;
                    case "その他のサービス業":
                        rt = "75";

                        break;
                    case "自動車修理業":
                        rt = "76";

                        break;
                    case "その他の修理業":
                        rt = "77";

                        break;
                    case "料理・飲食店業":
                        rt = "78";

                        break;
                    case "旅館業":
                        rt = "79";

                        break;
                    // This group runs from 81 to 91.
                    case "農林業":
                        rt = "81";

                        break;
                    case "漁業又は水産養殖業":
                        rt = "82";

                        break;
                    case "金属鉱業":
                        rt = "83";

                        break;
                    case "石炭鉱業":
                        rt = "84";

                        break;
                    case "原油・天然ガス鉱業":
                        rt = "85";

                        break;
                    case "非金属鉱業":
                        rt = "86";

                        break;
                    case "銀行、信託業":
                        rt = "87";

                        break;
                    case "その他の金融業":
                        rt = "88";

                        break;
                    case "証券、商品取引業":
                        rt = "89";

                        break;
                    case "保険、保険サービス業":
                        rt = "90";

                        break;
                    case "不動産業":
                        rt = "91";

                        break;
                    // The last case maps to 99, after a gap from 92 to 98.
                    case "その他の産業":
                        rt = "99";

                        break;
                }
                #endregion
            }
            catch
            {
            }

            // The result is either one of the two-character codes above or an empty string.
            // Calculate stores it as it is in HTEKIY_T_1_1_2 through SS.
            return rt;
        }
    }
}
