/*
 * Computes the H06200 sheet in place on the DataManager passed to Calculate, reading and writing
 * keyed fields, some of them keyed to other sheets such as K01000, H01010, H01020 and H06201. The
 * steps run top to bottom, and later steps read fields that earlier ones wrote, so reordering
 * blocks changes results; for example, the section 1_2 values are copied from 2_4_1, 3_4_1, 4_1_4
 * and 4_2_4 computed above them. The end of the method numbers up to four dated rows, clears the
 * 8_6, 8_7 and 8_8 output slots, and refills them in that numbered order, followed by a slot for
 * the current year.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表六（一）　個別外税控除額の計算明細書 に関する処理を記載しています
    /// </summary>
    public class CalculateH06200 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 画面名IDを参照します
        /// </summary>
        public string FormName
        {
            get { return "H06200"; }
        }

        /// <summary>
        /// 計算処理を記載しています
        /// </summary>
        /// <param name="D">入出力データクラス</param>
        /// <param name="eventArgs_">予備</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // 年を和暦で保持します
                // 自装置における事業年度の開始の年又は連結親法人事業年度の開始の年
                D["H06200_T_2_1_1"].I = Utility.DefaultGengoSet(D["H06200_T_2_1_2"].I);     // 元号
                D["H06200_T_2_1_5"].I = Utility.DefaultGengoSet(D["H06200_T_2_1_6"].I);     // 和暦

            // 前項の月のうち自装置における事業年度に係る月で自装置における課税事業年度に係る月数に対応するもの又は連結親法人事業年度に係る月で連結親法人課税事業年度に係る月数に対応するもの
                D["H06200_T_3_1_1"].I = Utility.DefaultGengoSet(D["H06200_T_3_1_2"].I);     // 元号
                D["H06200_T_3_1_5"].I = Utility.DefaultGengoSet(D["H06200_T_3_1_6"].I);     // 和暦

            // 短縮型の場合の事業年度の月数
                D["H06200_T_6_1_1"].I = Utility.DefaultGengoSet(D["H06200_T_6_1_2"].I);     // 前
                D["H06200_T_6_1_5"].I = Utility.DefaultGengoSet(D["H06200_T_6_1_6"].I);     // 中
                D["H06200_T_6_1_9"].I = Utility.DefaultGengoSet(D["H06200_T_6_1_10"].I);    // 後

            // 課帳定義日
                D["H06200_T_6_1_13"].I = Utility.DefaultGengoSet(D["H06200_T_6_1_14"].I);   // 和暦

                // Eight date groups of four fields each: on each pass, field 1+4i gets the
                // DefaultGengoSet result of field 2+4i, so fields 1, 5, …, 29 are filled from 2,
                // 6, …, 30.
                for (int i = 0; i <= 7; i++)
                {
                    D[string.Format("H06200_T_8_1_{0}", 1 + i * 4)].I = Utility.DefaultGengoSet(D[string.Format("H06200_T_8_1_{0}", 2 + i * 4)].I); // 開、和暦
                }


                // 都道府県に係る法人税額（課税標準法人税額に対する税額に限る。）
                D["H06200_T_2_3_1"].C = D["H06200_T_2_3_2"].I != 0 ? D["K01000_T_3_1_1"].I : 0; // 上

                // 2_4_1 is recomputed only when Utility.DataFieldInputCheck returns true for it;
                // otherwise the value already in the field is kept, and that value still flows
                // into 1_2_2 further down.
                if (Utility.DataFieldInputCheck(D, "H06200_T_2_4_1"))
                {
                    D["H06200_T_2_4_1"].C = Utility.RoundDown(Utility.CalcDivision(D["H06200_T_2_2_1"].C * D["H06200_T_2_3_1"].C, D["H06200_T_2_3_2"].C), 0); // 左/下
                }

                // 申告控除前課税標準額
                D["H06200_T_3_3_1"].C = D["H06200_T_3_3_2"].I != 0 ? D["K01000_T_3_1_1"].I : 0; // 上

                if (Utility.DataFieldInputCheck(D, "H06200_T_3_4_1"))
                {
                    // The left side is the sum of 3_2_1 and 3_2_2, scaled by 3_3_1 over 3_3_2; the
                    // result is copied into 1_2_5 later.
                    D["H06200_T_3_4_1"].C = Utility.RoundDown(Utility.CalcDivision((D["H06200_T_3_2_1"].C + D["H06200_T_3_2_2"].C) * D["H06200_T_3_3_1"].C, D["H06200_T_3_3_2"].C), 0); // 左/下
                }


                // 外国法人税（措置法第四十四条の二第三項に規定する附帯税の額を除く。）の額
                D["H06200_T_4_1_1"].C = D["H06200_T_1_2_1"].C;  // 金額
                D["H06200_T_4_2_1"].C = D["H06200_T_3_2_1"].C;  // 金額

                D["H06200_T_4_1_6"].C = Utility.NegativeToZero(D["H06200_T_4_1_2"].C - D["H06200_T_4_1_5"].C);     // 差引所得に対する税 - 控除額
                D["H06200_T_4_2_6"].C = Utility.NegativeToZero(D["H06200_T_4_2_2"].C - D["H06200_T_4_2_5"].C);     // 差引所得に対する税 - 控除額

                // Row 1 is always recalculated, while row 2 below is gated by DataFieldInputCheck;
                // both give 0 when their divisor field 4_x_3 is zero, and their results feed 1_2_6
                // and 1_2_7.
                D["H06200_T_4_1_4"].C = D["H06200_T_4_1_3"].I != 0 ? Utility.NegativeToZero(Utility.RoundDown(Utility.CalcDivision(D["H06200_T_4_1_6"].C, D["H06200_T_4_1_3"].C), 0)) : 0; // 計算式
                if (Utility.DataFieldInputCheck(D, "H06200_T_4_2_4"))
                {
                    D["H06200_T_4_2_4"].C = D["H06200_T_4_2_3"].I != 0 ? Utility.NegativeToZero(Utility.RoundDown(Utility.CalcDivision(D["H06200_T_4_2_6"].C, D["H06200_T_4_2_3"].C), 0)) : 0; // 計算式
                }


                // 課税標準法人税額から差し引く外国税額控除額が	「コ」の場合
                D["H06200_T_6_2_1"].C = D["H06200_T_1_2_1"].C;  // 金額
                D["H06200_T_6_5_1"].C = D["H06200_T_6_3_1"].C;  // 金額

                // 6_2_2 copies 3_2_1 only while 6_2_3 is zero; any non-zero 6_2_3 forces it to 0.
                D["H06200_T_6_2_2"].C = D["H06200_T_6_2_3"].C == 0 ? D["H06200_T_3_2_1"].C : 0;     // 金額
                D["H06200_T_6_5_2"].C = D["H06200_T_6_3_2"].C;  // 金額



                // 課税標準法人税額から差し引く外国税額控除額が	「コ」の場合
                D["H06200_T_6_4_1"].C = D["H06200_T_6_4_2"].C != 0 ? D["K01000_T_3_1_1"].C : 0; // 上
                // The non-zero check keeps the division from running on a zero divisor; for
                // example, 6_3_3 = 300,000, 6_4_1 = 4 and 6_4_2 = 12 give 1,200,000 / 12 = 100,000
                // before rounding.
                D["H06200_T_6_5_3"].C = D["H06200_T_6_4_2"].C != 0 ? Utility.RoundDown(D["H06200_T_6_3_3"].C * D["H06200_T_6_4_1"].C / D["H06200_T_6_4_2"].C, 0) : 0;     // ・下


                // 課税標準法人税額から差し引く特定用途設備等の特別税額控除額に加算する前期超過額
                D["H06200_T_7_1_3"].C = D["H06200_T_7_1_1"].C + D["H06200_T_7_1_2"].C;


                // 課税標準法人税額から差し引く特定用途設備等の特別税額控除額
                int nonZeroRowCount = 0;
                // Four rows: row i reads 8_2_(1+i) and the pair 8_3_(1+2i) / 8_3_(2+2i), and
                // writes its prorated amount to 8_4_(1+i).
                for (int i = 0; i <= 3; i++)
                {

                    D[string.Format("H06200_T_8_3_{0}", 1 + i * 2)].C = D[string.Format("H06200_T_8_3_{0}", 2 + i * 2)].C != 0 ? D["K01000_T_3_1_1"].C : 0;   // 上
                    D[string.Format("H06200_T_8_4_{0}", 1 + i)].C = D[string.Format("H06200_T_8_3_{0}", 2 + i * 2)].C != 0 ? Utility.RoundDown(D[string.Format("H06200_T_8_2_{0}", 1 + i)].C * D[string.Format("H06200_T_8_3_{0}", 1 + i * 2)].C / D[string.Format("H06200_T_8_3_{0}", 2 + i * 2)].C, 0) : 0;    // ・下
                    // nonZeroRowCount counts only the rows whose prorated result is non-zero. It becomes the
                    // divisor for the average below.
                    if (D[string.Format("H06200_T_8_4_{0}", 1 + i)].C != 0)
                    {
                        nonZeroRowCount++;
                    }
                }

                D["H06200_T_8_4_5"].C = D["H06200_T_8_4_1"].C + D["H06200_T_8_4_2"].C + D["H06200_T_8_4_3"].C + D["H06200_T_8_4_4"].C;
                // For example, row results of 120,000, 0, 90,000 and 0 give a total of 210,000
                // over 2 counted rows, so 8_4_6 = 105,000; with no counted rows it is 0.
                D["H06200_T_8_4_6"].C = nonZeroRowCount != 0 ? Utility.RoundDown(D["H06200_T_8_4_5"].C / nonZeroRowCount, 0) : 0;




                // 差引所得に対する税額（、第四項の規定による所得金額とみなされる金額)
                D["H06200_T_1_5_1"].C = D["H06200_T_6_5_1"].C;      //外国税額控除額_上

                // Prefers the prorated 6_5_3 and falls back to 6_5_2 when that is zero; this value
                // is the divisor of the ratio in 1_5_4.
                D["H06200_T_1_5_2"].C = D["H06200_T_6_5_3"].C != 0 ? D["H06200_T_6_5_3"].C : D["H06200_T_6_5_2"].C;    //課税標準法人税額（租特）等に対する税額計_上（下）

                D["H06200_T_1_5_3"].C = Utility.NegativeToZero(D["H06200_T_1_5_1"].C - D["H06200_T_1_5_2"].C);  //差引所得に対する税額

                // The ratio is rounded at -4 places, keeping four decimals. The comparison with
                // 0.03 further down reads this value.
                D["H06200_T_1_5_4"].C = D["H06200_T_1_5_2"].C != 0 ? Utility.RoundDown(D["H06200_T_1_5_3"].C / D["H06200_T_1_5_2"].C, -4) : 0; //計算式1

                // 1_5_5 acts as a gate: when it is zero, the total from 7_1_3 is dropped and 1_5_7
                // becomes 0 as well.
                D["H06200_T_1_5_6"].C = D["H06200_T_1_5_5"].C != 0 ? D["H06200_T_7_1_3"].C : 0;    //特別税額控除額計_上

                // For example, 1_5_6 = 500,000 gives 450,000; 1_5_5 must be at least this value
                // for the 1_6_3 and 1_6_4 deductions in section 4.
                D["H06200_T_1_5_7"].C = Utility.RoundDown(D["H06200_T_1_5_6"].C * 0.9M, 0);        //特別税額控除額計*０．９

                D["H06200_T_1_5_9"].C = D["H06200_T_1_5_8"].C != 0 ? D["H06200_T_8_4_6"].C : 0;    //右の特別税額控除額の平均額_上（不要）

                D["H06200_T_1_5_10"].C = Utility.NegativeToZero(D["H06200_T_1_5_8"].C - D["H06200_T_1_5_9"].C);     //…「…」以上のときのたる金額に対する税額控除額計_上（下）

                // Uses the same -4 rounding as 1_5_4, and a zero 1_5_9 gives 0; this ratio is
                // compared with 0.2 in the section 4 branches.
                D["H06200_T_1_5_11"].C = D["H06200_T_1_5_9"].C != 0 ? Utility.RoundDown(D["H06200_T_1_5_10"].C / D["H06200_T_1_5_9"].C, -4) : 0; //計算式2


                // a	２．申告控除額の計算
                D["H06200_T_1_2_2"].C = D["H06200_T_2_4_1"].C;                              // 都道府県に係る法人税額

                D["H06200_T_1_2_3"].C = Utility.NegativeToZero(D["H06200_T_1_2_1"].C - D["H06200_T_1_2_2"].C);

                // The ratio of the excess 1_2_3 to 1_2_2 comes from Utility.CalcDivision, rounded
                // at -4 like the other ratios on this sheet.
                D["H06200_T_1_2_4"].C = Utility.RoundDown(Utility.CalcDivision(D["H06200_T_1_2_3"].C, D["H06200_T_1_2_2"].C), -4);

                D["H06200_T_1_2_5"].C = D["H06200_T_3_4_1"].C;          // 申告控除前課税標準額

                D["H06200_T_1_2_6"].C = D["H06200_T_4_1_4"].C;          // 計

                D["H06200_T_1_2_7"].C = D["H06200_T_4_2_4"].C;          // 地方法人税に係る外国法人税

                D["H06200_T_1_2_10"].C = Utility.NegativeToZero(D["H06200_T_1_2_6"].C - D["H06200_T_1_2_7"].C);

                D["H06200_T_1_2_11"].C = Utility.RoundDown(Utility.CalcDivision(D["H06200_T_1_2_10"].C, D["H06200_T_1_2_7"].C), -4);

                D["H06200_T_1_2_8"].C = D["H06201_T_1_2_3"].C;          // 都道府県民税における控除額に関する明細

                // Forced to 0 when K01000_T_2_1_7 is 1; the same flag zeroes 1_4_8 and 1_4_3 and
                // switches on the section 4 amounts 1_6_2 and 1_6_5.
                D["H06200_T_1_2_9"].C = D["K01000_T_2_1_7"].I == 1 ? 0 : Utility.NegativeToZero(D["H06200_T_1_2_3"].C - D["H06200_T_1_2_8"].C);


                // b	３．所得金額に対する控除額
                D["H06200_T_1_4_7"].C = D["H06200_T_1_1_1"].I == 1 ? 0.03M : 0.05M;

                // Set only when 1_2_6 exceeds 1_2_7; for example, 1_2_9 = 125,000 gives 12,500.
                D["H06200_T_1_4_1"].C = D["H06200_T_1_2_6"].C > D["H06200_T_1_2_7"].C ? Utility.RoundDown(D["H06200_T_1_2_9"].C / 10.0M, 0) : 0;

                // Takes the smaller of the gap 1_2_1 − 1_2_5 and 1_2_9; this amount is the base
                // for the 2% and 12% add-ons that follow.
                D["H06200_T_1_4_8"].C = D["K01000_T_2_1_7"].I == 1 ? 0 : Math.Min(D["H06200_T_1_2_1"].C - D["H06200_T_1_2_5"].C, D["H06200_T_1_2_9"].C);                // 合併法人である場合は対象外

                // Applies only when 1_1_1 is 0; for example, 1_4_8 = 500,000 gives 10,000.
                D["H06200_T_1_4_9"].C = D["H06200_T_1_1_1"].I == 0 ? Utility.NegativeToZero(Utility.RoundDown(D["H06200_T_1_4_8"].C * 0.02M, 0)) : 0;

                // 特別控除額
                if (D["H06200_T_1_1_1"].I == 0)
                {
                    // 1_4_10 is non-zero only when all of these hold: 1_1_1 is 0; the year field
                    // is below 30, or 30 with a month below 4; 1_2_1 is at least 1_2_5; the 1_2_3
                    // / 1_2_2 ratio reaches 1_4_7; and the 1_2_10 / 1_2_7 ratio reaches 0.02 with
                    // 1_2_7 non-zero. Every other path writes 0.
                    if (D["X_JIGYONENDOFROMyy"].I < 30 || (D["X_JIGYONENDOFROMyy"].I == 30 && D["X_JIGYONENDOFROMmm"].I < 4))
                    {
                        if (D["H06200_T_1_2_1"].C >= D["H06200_T_1_2_5"].C && Utility.CalcDivision(D["H06200_T_1_2_3"].C, D["H06200_T_1_2_2"].C) >= D["H06200_T_1_4_7"].C)
                        {
                            D["H06200_T_1_4_10"].C = (Utility.CalcDivision(D["H06200_T_1_2_10"].C, D["H06200_T_1_2_7"].C) >= 0.02M && D["H06200_T_1_2_7"].C != 0) ? D["H06200_T_1_4_1"].C + D["H06200_T_1_4_9"].C : 0;
                        }
                        else
                        {
                            D["H06200_T_1_4_10"].C = 0;
                        }
                    }
                    else
                    {
                        D["H06200_T_1_4_10"].C = 0;
                    }
                }
                else
                {
                    D["H06200_T_1_4_10"].C = 0;
                }

                // The counterpart of the 2% add-on for 1_1_1 = 1; for example, 1_4_8 = 500,000
                // gives 60,000. A non-zero 1_2_7 is required alongside the 0.02 ratio test.
                if (D["H06200_T_1_1_1"].I == 1 && Utility.CalcDivision(D["H06200_T_1_2_10"].C, D["H06200_T_1_2_7"].C) >= 0.02M && D["H06200_T_1_2_7"].C != 0)
                {
                    // 特別控除額の自動計算（マル法）　条件(D7名称と特別控除は10万円以上　＝＞　２％以上)
                    D["H06200_T_1_4_11"].C = Utility.NegativeToZero(Utility.RoundDown(D["H06200_T_1_4_8"].C * 0.12M, 0));
                }
                else
                {
                    D["H06200_T_1_4_11"].C = 0;
                }

                // 特別控除額
                if (D["H06200_T_1_1_1"].I == 1)
                {
                    // Mirrors the 1_4_10 block for the opposite 1_1_1 value, adding 1_4_11 instead
                    // of 1_4_9; the 0.02 test is already part of how 1_4_11 was set.
                    if (D["X_JIGYONENDOFROMyy"].I < 30 || (D["X_JIGYONENDOFROMyy"].I == 30 && D["X_JIGYONENDOFROMmm"].I < 4))
                    {
                        if (D["H06200_T_1_2_1"].C >= D["H06200_T_1_2_5"].C && Utility.CalcDivision(D["H06200_T_1_2_3"].C, D["H06200_T_1_2_2"].C) >= D["H06200_T_1_4_7"].C)
                        {
                            D["H06200_T_1_4_12"].C = D["H06200_T_1_4_1"].C + D["H06200_T_1_4_11"].C;
                        }
                        else
                        {
                            D["H06200_T_1_4_12"].C = 0;
                        }
                    }
                    else
                    {
                        D["H06200_T_1_4_12"].C = 0;
                    }
                }
                else
                {
                    D["H06200_T_1_4_12"].C = 0;
                }

                if (Utility.DataFieldInputCheck(D, "H06200_T_1_4_2"))
                {
                    // With 1_2_1 non-zero, this takes H01010_T_1_1_2 when K01000_T_1_1_19 is 0 or
                    // either of K01000_T_1_1_42 or K01000_T_1_1_43 is 1, and otherwise takes
                    // H01020_T_1_1_7.
                    D["H06200_T_1_4_2"].C = D["H06200_T_1_2_1"].C != 0 ? (D["K01000_T_1_1_19"].I == 0 || D["K01000_T_1_1_42"].I == 1 || D["K01000_T_1_1_43"].I == 1 ? D["H01010_T_1_1_2"].C : D["H01020_T_1_1_7"].C) : 0;
                }

                D["H06200_T_1_3_1"].C = D["H06200_T_1_1_1"].I == 1 ? 20 : 10;

                // Uses the rate from 1_3_1; for example, 1_4_2 = 1,000,000 gives 200,000 when
                // 1_1_1 is 1 and 100,000 for any other value.
                D["H06200_T_1_4_3"].C = D["K01000_T_2_1_7"].I == 1 ? 0 : Utility.RoundDown(D["H06200_T_1_4_2"].C * D["H06200_T_1_3_1"].C / 100.0M, 0);       // 合併法人である場合は対象外

                // Caps whichever special deduction matches the current 1_1_1 value (1_4_12 for 1,
                // 1_4_10 otherwise) at 1_4_3.
                D["H06200_T_1_4_4"].C = Math.Min(D["H06200_T_1_1_1"].I == 1 ? D["H06200_T_1_4_12"].C : D["H06200_T_1_4_10"].C, D["H06200_T_1_4_3"].C);


                // c	４．損金算入限度額（適用除外事業者であるとき）
                D["H06200_T_1_6_1"].C = D["H06201_T_1_3_10"].C;

                // Non-zero only when K01000_T_2_1_7 is 1, which is the reverse of the condition on
                // 1_4_3 and 1_2_9.
                D["H06200_T_1_6_2"].C = D["K01000_T_2_1_7"].I == 1 ? Utility.NegativeToZero(D["H06200_T_1_2_1"].C - D["H06200_T_1_2_5"].C - D["H06200_T_1_6_1"].C) : 0;   // 合併法人である場合は対象外
                decimal temp = 0;
                // This block and the next are mutually exclusive. This one runs when 1_5_11
                // reaches 0.2 or when 1_5_10 is non-zero with 1_5_9 zero; the next runs only when
                // neither holds. Both share the inner test on 1_5_4, 1_5_5 and 1_5_7, so at most
                // one of 1_6_3 and 1_6_4 is non-zero. For example, 1_6_2 = 1,000,000 gives 200,000
                // here or 150,000 below.
                if (D["H06200_T_1_5_11"].C >= 0.2M || (D["H06200_T_1_5_10"].C != 0 && D["H06200_T_1_5_9"].C == 0))
                {
                    if (D["H06200_T_1_5_4"].C >= 0.03M && D["H06200_T_1_5_5"].C != 0 && D["H06200_T_1_5_5"].C >= D["H06200_T_1_5_7"].C)
                    {
                        temp = Utility.RoundDown(D["H06200_T_1_6_2"].C * 0.2M, 0);
                    }
                }
                D["H06200_T_1_6_3"].C = temp;


                // temp is reset so a value from the first block cannot carry into 1_6_4.
                temp = 0;
                if (!(D["H06200_T_1_5_11"].C >= 0.2M))
                {
                    if (!(D["H06200_T_1_5_10"].C != 0 && D["H06200_T_1_5_9"].C == 0))
                    {
                        if (D["H06200_T_1_5_4"].C >= 0.03M && D["H06200_T_1_5_5"].C != 0 && D["H06200_T_1_5_5"].C >= D["H06200_T_1_5_7"].C)
                        {
                            temp = Utility.RoundDown(D["H06200_T_1_6_2"].C * 0.15M, 0);
                        }
                    }
                }
                D["H06200_T_1_6_4"].C = temp;

                D["H06200_T_1_6_5"].C = D["K01000_T_2_1_7"].I == 1 ? Utility.RoundDown(D["H06200_T_1_4_2"].C * 0.2M, 0) : 0;  // 合併法人である場合は対象外

                // Caps the sum at 1_6_5, which is 20% of 1_4_2 when K01000_T_2_1_7 is 1 and 0
                // otherwise.
                D["H06200_T_1_6_6"].C = Math.Min(D["H06200_T_1_6_3"].C + D["H06200_T_1_6_4"].C, D["H06200_T_1_6_5"].C);

                // The combined total of sections 3 and 4 is written only when K01000_T_1_1_1 is 0;
                // 1_4_6 then subtracts 1_4_5 and is read by the H06200_1 calculation.
                D["H06200_T_1_6_7"].C = D["K01000_T_1_1_1"].I == 0 ? D["H06200_T_1_4_4"].C + D["H06200_T_1_6_6"].C : 0; // 資本金条件追加

                D["H06200_T_1_4_6"].C = Utility.NegativeToZero(D["H06200_T_1_6_7"].C - D["H06200_T_1_4_5"].C);


                // 規定8
                // a	（1）　（2）　所得税額控除について
                D["H06200_T_9_1_1"].C = D["H06200_T_1_5_8"].C;      // 所得税額控除額

                DateTime flgDate;
                try
                {
                    // The cutoff is two years before the date built from K01000_T_2_1_1 to 2_1_3;
                    // if WarekiToDateTime throws, the MinValue fallback means no row date sorts
                    // before the cutoff.
                    flgDate = Utility.WarekiToDateTime("平成", D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I).AddYears(-2);
                }
                catch
                {
                    flgDate = DateTime.MinValue;
                }

                // Holds the next row number to hand out, starting at 1.
                int flg = 1;
                // 規定8
                DateTime temp2;
                for (int i = 0; i <= 3; i++)
                {
                    if (D[string.Format("H06200_T_8_2_{0}", 1 + i)].C != 0)
                    {
                        try
                        {
                            // A row date that fails to convert becomes MinValue, sorts before the
                            // cutoff unless the cutoff also fell back to MinValue, and so gets 0.
                            temp2 = Utility.WarekiToDateTime("平成", D[string.Format("H06200_T_8_1_{0}", 2 + i * 8)].I, D[string.Format("H06200_T_8_1_{0}", 3 + i * 8)].I, D[string.Format("H06200_T_8_1_{0}", 4 + i * 8)].I);
                        }
                        catch
                        {
                            temp2 = DateTime.MinValue;
                        }

                        if (temp2.CompareTo(flgDate) < 0)
                        {
                            D[string.Format("H06200_T_8_5_{0}", 1 + i)].I = 0;
                        }
                        else
                        {
                            // Rows with a non-zero amount dated on or after the cutoff get 1, 2,
                            // 3, 4 in row order; after the fourth number is handed out, flg
                            // becomes 0.
                            D[string.Format("H06200_T_8_5_{0}", 1 + i)].I = flg++;
                            if (flg > 4) flg = 0;
                        }
                    }
                    else
                    {

                        D[string.Format("H06200_T_8_5_{0}", 1 + i)].I = 0;
                    }
                }

                // The current-year entry takes the next unused number, or 0 when all four rows
                // were numbered or 9_1_1 is zero.
                D["H06200_T_8_5_5"].I = D["H06200_T_9_1_1"].C != 0 ? flg : 0;

                // Clears 8_6 fields 2, 3, 4, 6, 7 and 8 of every eight-field block (indexes 2 to
                // 32). Every slot written below is in this set, so the slots of rows that lose
                // their number do not keep values from an earlier run.
                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        D[string.Format("H06200_T_8_6_{0}", 2 + j + 4 * i)].C = 0;
                    }
                }

                // Applies the same reset to the four amount slots in 8_7 and 8_8.
                for (int i = 0; i < 4; i++)
                {
                    D[string.Format("H06200_T_8_7_{0}", 1 + i)].C = 0;
                    D[string.Format("H06200_T_8_8_{0}", 1 + i)].C = 0;
                }


                int row;
                // 特定用途設備等の特別税額控除額
                for (int i = 0; i <= 3; i++)
                {
                    if (D[string.Format("H06200_T_8_5_{0}", 1 + i)].I != 0)
                    {
                        // Number n puts the row into block n−1; for example, source row i = 2
                        // numbered 1 copies 8_1_18 to 8_1_24 (skipping 8_1_21) into 8_6_2 to 8_6_8
                        // (skipping 8_6_5).
                        row = D[string.Format("H06200_T_8_5_{0}", 1 + i)].I - 1;

                        D[string.Format("H06200_T_8_6_{0}", 2 + 8 * row)].C = D[string.Format("H06200_T_8_1_{0}", 2 + 8 * i)].C;
                        D[string.Format("H06200_T_8_6_{0}", 3 + 8 * row)].C = D[string.Format("H06200_T_8_1_{0}", 3 + 8 * i)].C;
                        D[string.Format("H06200_T_8_6_{0}", 4 + 8 * row)].C = D[string.Format("H06200_T_8_1_{0}", 4 + 8 * i)].C;
                        D[string.Format("H06200_T_8_6_{0}", 6 + 8 * row)].C = D[string.Format("H06200_T_8_1_{0}", 6 + 8 * i)].C;
                        D[string.Format("H06200_T_8_6_{0}", 7 + 8 * row)].C = D[string.Format("H06200_T_8_1_{0}", 7 + 8 * i)].C;
                        D[string.Format("H06200_T_8_6_{0}", 8 + 8 * row)].C = D[string.Format("H06200_T_8_1_{0}", 8 + 8 * i)].C;

                        D[string.Format("H06200_T_8_7_{0}", 1 + row)].C = D[string.Format("H06200_T_8_2_{0}", 1 + i)].C;
                        D[string.Format("H06200_T_8_8_{0}", 1 + row)].C = D[string.Format("H06200_T_8_3_{0}", 2 + i * 2)].C;
                    }
                }

                // 新法人税額控除額
                if (D["H06200_T_8_5_5"].I != 0)
                {
                    // Fills the next block after the numbered rows with the period from/to fields,
                    // the 9_1_1 amount and K01000_T_3_1_1.
                    row = D["H06200_T_8_5_5"].I - 1;

                    D[string.Format("H06200_T_8_6_{0}", 2 + 8 * row)].C = D["X_JIGYONENDOFROMyy"].C;
                    D[string.Format("H06200_T_8_6_{0}", 3 + 8 * row)].C = D["X_JIGYONENDOFROMmm"].C;
                    D[string.Format("H06200_T_8_6_{0}", 4 + 8 * row)].C = D["X_JIGYONENDOFROMdd"].C;
                    D[string.Format("H06200_T_8_6_{0}", 6 + 8 * row)].C = D["X_JIGYONENDOTOyy"].C;
                    D[string.Format("H06200_T_8_6_{0}", 7 + 8 * row)].C = D["X_JIGYONENDOTOmm"].C;
                    D[string.Format("H06200_T_8_6_{0}", 8 + 8 * row)].C = D["X_JIGYONENDOTOdd"].C;

                    D[string.Format("H06200_T_8_7_{0}", 1 + row)].C = D["H06200_T_9_1_1"].C;
                    D[string.Format("H06200_T_8_8_{0}", 1 + row)].C = D["K01000_T_3_1_1"].C;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
