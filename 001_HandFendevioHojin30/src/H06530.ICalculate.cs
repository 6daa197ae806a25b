/*
 * Computes the special-case tax reduction sheet H06530 by reading and writing named cells in the
 * shared DataManager D, including cells that belong to K01000, H01010, H01020 and H06531.
 * Calculate hands D straight to the main routine, which runs once from top to bottom. It sets rate
 * marks, prorates three groups of amounts by K01000_T_3_1_1 over a divisor for each row, and
 * builds two comparison ratios. It then picks a 25% or 15% reduction capped at 20% of a limit
 * base, and lays out up to two prior periods plus the current one in numbered slots. Later blocks
 * read cells written by earlier ones, so their order matters, and H06531_T_1_2_8 is read as
 * whatever that cell holds when this runs.
 */
using System;
using System.Linq;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 様式C-3・4 特例計算書
    /// 加算して軽減
    /// </summary>
    public class CalculateH06530 : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName { get { return "H06530"; } }

        /// <summary>
        /// The eventArgs_ argument is not used; every result is written back into D.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            CalculateH06530_Main(D);
        }
        #endregion

        private void CalculateH06530_Main(Lambda.DataManager D)
        {
            try
            {
                //----------特例計算1の計算---------------
                //表1
                for (int i = 0; i <= 1; i++)
                {
                    //税率の表記(地方税法附則第8条の2第1項)
                    D[string.Format("H06530_T_2_1_{0}", 1 + i * 4)].I = D[string.Format("H06530_T_2_1_{0}", 2 + i * 4)].I != 0 ? 4 : 0;

                    //税率の表記(地方税法附則第8条の2第5項)
                    D[string.Format("H06530_T_3_1_{0}", 1 + i * 4)].I = D[string.Format("H06530_T_3_1_{0}", 2 + i * 4)].I != 0 ? 4 : 0;
                    // With i = 0 and 1 the loop marks cells 1 and 5 (from cells 2 and 6) and cells
                    // 9 and 13 (from cells 10 and 14) with 4 when the paired cell is non-zero,
                    // otherwise with 0; the loop below does the same for T_4_1_1, 5, 9 and 13.
                    D[string.Format("H06530_T_3_1_{0}", 9 + i * 4)].I = D[string.Format("H06530_T_3_1_{0}", 10 + i * 4)].I != 0 ? 4 : 0;

                }
                //表2
                for (int i = 0; i <= 3; i++)
                {
                    //税率の表記
                    D[string.Format("H06530_T_4_1_{0}", 1 + i * 4)].I = D[string.Format("H06530_T_4_1_{0}", 2 + i * 4)].I != 0 ? 4 : 0;
                }

                //----------特例計算1の計算＜法附則第8条の2第1項＞---------------
                D["H06530_T_2_3_1"].I = D["H06530_T_2_3_2"].I != 0 ? D["K01000_T_3_1_1"].I : 0;
                // T_2_3_1 just above takes K01000_T_3_1_1 only when the divisor T_2_3_2 is
                // non-zero, and the same test here avoids dividing by zero; for example (600 +
                // 400) × 3 / 12 = 250 before RoundDown with 0 places.
                D["H06530_T_2_4_1"].C = D["H06530_T_2_3_2"].I != 0 ? Lambda.Utility.RoundDown((D["H06530_T_2_2_1"].C + D["H06530_T_2_2_2"].C) * D["H06530_T_2_3_1"].I / D["H06530_T_2_3_2"].I, 0) : 0;


                //----------特例計算2の計算＜法附則第8条の2第5項＞---------------
                D["H06530_T_3_2_1"].C = D["H06530_T_1_1_1"].C;
                D["H06530_T_3_5_1"].C = D["H06530_T_3_3_1"].C;
                // T_3_2_2 copies T_2_2_1 only while T_3_2_3 is zero, so any value in T_3_2_3
                // blanks it.
                D["H06530_T_3_2_2"].C = D["H06530_T_3_2_3"].C == 0 ? D["H06530_T_2_2_1"].C : 0;
                D["H06530_T_3_5_2"].C = D["H06530_T_3_3_2"].C;
                D["H06530_T_3_4_1"].I = D["H06530_T_3_4_2"].I != 0 ? D["K01000_T_3_1_1"].I : 0;
                // Same proration as T_2_4_1 but on T_3_3_3 alone; a zero T_3_4_2 leaves both
                // T_3_4_1 and T_3_5_3 at 0.
                D["H06530_T_3_5_3"].C = D["H06530_T_3_4_2"].I != 0 ? Lambda.Utility.RoundDown(D["H06530_T_3_3_3"].C * D["H06530_T_3_4_1"].I / D["H06530_T_3_4_2"].I, 0) : 0;


                //----------特例計算3の計算＜法附則第8条の2第8項＞---------------
                int _T_4_4_2_YosuKGOKEI = 0;
                // Running total and count of non-zero prorated amounts, so that the average below
                // skips empty periods.
                decimal _T_4_4_3_K = 0;
                for (int i = 0; i <= 1; i++)
                {
                    D[string.Format("H06530_T_4_3_{0}", 1 + i * 2)].I = D[string.Format("H06530_T_4_3_{0}", 2 + i * 2)].I != 0 ? D["K01000_T_3_1_1"].I : 0;
                    // i = 0 reads T_4_2_1 and T_4_3_1/T_4_3_2 into T_4_4_1, and i = 1 reads
                    // T_4_2_2 and T_4_3_3/T_4_3_4 into T_4_4_2, each with the same divide-by-zero
                    // guard as above.
                    D[string.Format("H06530_T_4_4_{0}", 1 + i)].C = D[string.Format("H06530_T_4_3_{0}", 2 + i * 2)].I != 0 ? Lambda.Utility.RoundDown(D[string.Format("H06530_T_4_2_{0}", 1 + i)].C * D[string.Format("H06530_T_4_3_{0}", 1 + i * 2)].I / D[string.Format("H06530_T_4_3_{0}", 2 + i * 2)].I, 0) : 0;

                    _T_4_4_3_K = _T_4_4_3_K + D[string.Format("H06530_T_4_4_{0}", 1 + i)].C;
                    if (D[string.Format("H06530_T_4_4_{0}", 1 + i)].C != 0) { _T_4_4_2_YosuKGOKEI++; }
                }
                D["H06530_T_4_4_3"].C = _T_4_4_3_K;
                // Averages over the non-zero periods only: 1200 and 0 give 1200 / 1 = 1200, while
                // 1200 and 900 give 2100 / 2 = 1050; when neither is non-zero the count is 0 and
                // the result is 0.
                D["H06530_T_4_4_4"].C = _T_4_4_2_YosuKGOKEI != 0 ? Lambda.Utility.RoundDown(D["H06530_T_4_4_3"].C / _T_4_4_2_YosuKGOKEI, 0) : 0;


                //----------特例判定の算定---------------
                D["H06530_T_1_1_4"].C = D["H06530_T_3_5_1"].C;
                // The base falls back to T_3_5_2 whenever the prorated T_3_5_3 is zero.
                D["H06530_T_1_1_5"].C = D["H06530_T_3_5_3"].C != 0 ? D["H06530_T_3_5_3"].C : D["H06530_T_3_5_2"].C;

                D["H06530_T_1_1_6"].C = Lambda.Utility.NegativeToZero(D["H06530_T_1_1_4"].C - D["H06530_T_1_1_5"].C);
                //比較割合
                D["H06530_T_1_1_7"].C = D["H06530_T_1_1_5"].C != 0 ? Lambda.Utility.RoundDown(D["H06530_T_1_1_6"].C / D["H06530_T_1_1_5"].C, -4) : 0;

                // Relies on T_4_4_4 having been set by the average above; T_1_1_9 stays 0 when
                // T_1_1_8 is zero.
                D["H06530_T_1_1_9"].C = D["H06530_T_1_1_8"].C != 0 ? D["H06530_T_4_4_4"].C : 0;
                D["H06530_T_1_1_10"].C = Lambda.Utility.NegativeToZero(D["H06530_T_1_1_8"].C - D["H06530_T_1_1_9"].C);
                //比較割合
                D["H06530_T_1_1_11"].C = D["H06530_T_1_1_9"].C != 0 ? Lambda.Utility.RoundDown(D["H06530_T_1_1_10"].C / D["H06530_T_1_1_9"].C, -4) : 0;

                D["H06530_T_1_1_2"].C = D["H06530_T_2_4_1"].C;
                D["H06530_T_1_1_3"].C = Lambda.Utility.NegativeToZero(D["H06530_T_1_1_1"].C - D["H06530_T_1_1_2"].C);

                D["H06530_T_1_2_1"].C = D["H06531_T_1_2_8"].C;
                // The amount the reductions are taken from stays 0 unless K01000_T_2_1_7 is 1, and
                // it is net of the H06531 result copied into T_1_2_1; when it is 0 both rates
                // below give 0.
                D["H06530_T_1_2_2"].C = D["K01000_T_2_1_7"].I == 1 ? Lambda.Utility.NegativeToZero(D["H06530_T_1_1_3"].C - D["H06530_T_1_2_1"].C) : 0;

                //軽減割合計算
                if (D["H06530_T_1_1_7"].C >= Convert.ToDecimal("0.025"))
                {
                    // && binds tighter than ||, so the test is: ratio at least 0.1, or (T_1_1_10
                    // non-zero and T_1_1_9 zero), or T_1_2_11 equal to 1. The T_1_2_4 block below
                    // repeats this test, and both must change together.
                    if (D["H06530_T_1_1_11"].C >= Convert.ToDecimal("0.1") || ( D["H06530_T_1_1_10"].C != 0 && D["H06530_T_1_1_9"].C == 0 || D["H06530_T_1_2_11"].I == 1 ))
                    {
                        // 25% applies only when the first ratio is at least 0.025 and the second
                        // test passes; T_1_2_2 = 1000 gives 250.
                        D["H06530_T_1_2_3"].C = Lambda.Utility.RoundDown(D["H06530_T_1_2_2"].C * Convert.ToDecimal("0.25"), 0);
                    }
                    else
                    {
                        D["H06530_T_1_2_3"].C = 0;
                    }
                }
                else
                {
                    D["H06530_T_1_2_3"].C = 0;
                }
                // T_1_2_4 gets 15% exactly when T_1_2_3 did not get 25% but the first ratio is at
                // least 0.015, so at most one of the two is non-zero and T_1_2_5 equals whichever
                // applied.
                if (D["H06530_T_1_1_7"].C >= Convert.ToDecimal("0.025"))
                {
                    if (D["H06530_T_1_1_11"].C >= Convert.ToDecimal("0.1") || (D["H06530_T_1_1_10"].C != 0 && D["H06530_T_1_1_9"].C == 0 || D["H06530_T_1_2_11"].I == 1))
                    {
                        D["H06530_T_1_2_4"].C = 0;
                    }
                    else
                    {
                        D["H06530_T_1_2_4"].C = Lambda.Utility.RoundDown(D["H06530_T_1_2_2"].C * Convert.ToDecimal("0.15"), 0);
                    }
                }
                else if (Convert.ToDecimal("0.025") > D["H06530_T_1_1_7"].C && D["H06530_T_1_1_7"].C >= Convert.ToDecimal("0.015"))
                {
                    // A ratio of 0.02 with T_1_2_2 = 1000 gives T_1_2_4 = 150 while T_1_2_3 is 0.
                    D["H06530_T_1_2_4"].C = Lambda.Utility.RoundDown(D["H06530_T_1_2_2"].C * Convert.ToDecimal("0.15"), 0);
                }
                else
                {
                    D["H06530_T_1_2_4"].C = 0;
                }
                D["H06530_T_1_2_5"].C = D["H06530_T_1_2_3"].C + D["H06530_T_1_2_4"].C;
                //特例税額控除限度額
                if (D["H06530_T_1_1_1"].C != 0)
                {
                    // The limit base is H01010_T_1_1_2 when K01000_T_1_1_19 is 0 or either
                    // K01000_T_1_1_42 or K01000_T_1_1_43 is 1, otherwise H01020_T_1_1_7; it is 0
                    // whenever T_1_1_1 is zero.
                    D["H06530_T_1_2_6"].C = (D["K01000_T_1_1_19"].I == 0 || D["K01000_T_1_1_42"].I == 1 || D["K01000_T_1_1_43"].I == 1) ? D["H01010_T_1_1_2"].C : D["H01020_T_1_1_7"].C;
                }
                else
                {
                    D["H06530_T_1_2_6"].C = 0;
                }
                D["H06530_T_1_2_7"].C = Lambda.Utility.RoundDown(D["H06530_T_1_2_6"].C * Convert.ToDecimal("0.2"), 0);
                // The reduction is capped at 20% of the base, e.g. T_1_2_5 = 250 with a base of
                // 1000 gives min(250, 200) = 200; a non-zero K01000_T_1_1_1 forces 0.
                D["H06530_T_1_2_8"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06530_T_1_2_5"].C, D["H06530_T_1_2_7"].C) : 0;

                // T_1_2_9 is read as it stands and is not set in this routine.
                D["H06530_T_1_2_10"].C = Lambda.Utility.NegativeToZero(D["H06530_T_1_2_8"].C - D["H06530_T_1_2_9"].C);


                //----------欠損金等の損金算入の特例--------------------
                //当期控除額
                D["H06530_T_5_1_1"].C = D["H06530_T_1_1_8"].C;

                //優先適用日付
                DateTime yusenDate;
                try
                {
                    // The cutoff is the Heisei-era date from K01000_T_2_1_1 to _3 less one year;
                    // if the conversion throws, DateTime.MinValue is used, and then no start date
                    // compares earlier, so every period with an amount gets a number.
                    yusenDate = Lambda.Utility.WarekiToDateTime("平成", D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I).AddYears(-1);
                }
                catch
                {
                    yusenDate = DateTime.MinValue;
                }
                //条件適用順番
                int jyoukenTekiYoNo = 1;
                for (int index = 0; index <= 1; index++)
                {
                    // Only a period with a non-zero T_4_2 amount can get a number; its start date
                    // comes from T_4_1_2..4 for index 0 and from T_4_1_10..12 for index 1.
                    if (D[string.Format("H06530_T_4_2_{0}", 1 + index)].C != 0)
                    {
                        //事業年度開始日（判定用）
                        DateTime jigyonenDOdate;
                        try
                        {
                            jigyonenDOdate = Lambda.Utility.WarekiToDateTime("平成", 
                                D[string.Format("H06530_T_4_1_{0}", 2 + index * 8)].I,
                                D[string.Format("H06530_T_4_1_{0}", 3 + index * 8)].I,
                                D[string.Format("H06530_T_4_1_{0}", 4 + index * 8)].I);
                        }
                        catch
                        {
                            // An unconvertible start date becomes DateTime.MinValue, which is
                            // earlier than any valid cutoff and so gets 0.
                            jigyonenDOdate = DateTime.MinValue;
                        }

                        //事業年度開始日（判定用）と優先適用日付を比較
                        if (jigyonenDOdate.CompareTo(yusenDate) < 0)
                        {
                            D[string.Format("H06530_T_4_5_{0}", 1 + index)].I = 0;
                        }
                        else
                        {
                            D[string.Format("H06530_T_4_5_{0}", 1 + index)].I = jyoukenTekiYoNo;
                            jyoukenTekiYoNo++;
                            // Numbers run 1 then 2, and after the second one the counter wraps to
                            // 0, so when both prior periods qualify they get 1 and 2 and the
                            // current period below gets 0.
                            if (jyoukenTekiYoNo > 2) { jyoukenTekiYoNo = 0; }
                        }
                    }
                    else
                    {
                        D[string.Format("H06530_T_4_5_{0}", 1 + index)].I = 0;
                    }
                }

                //当期の事業年度
                D["H06530_T_4_5_3"].I = D["H06530_T_5_1_1"].C != 0 ? jyoukenTekiYoNo : 0;

                for (int k = 0; k < 4; k++)
                {
                    for (int l = 0; l < 3; l++)
                    {
                        // With k from 0 to 3 and l from 0 to 2 this clears T_4_6_2..4, 6..8,
                        // 10..12 and 14..16, the six date cells of slot 1 and of slot 2, so an
                        // unused slot keeps no earlier dates.
                        D[string.Format("H06530_T_4_6_{0}", 2 + l + k * 4)].C = 0;
                    }
                }

                //残額、一時評価限度額
                for (int index = 0; index < 2; index++)
                {
                    //残額
                    D[string.Format("H06530_T_4_7_{0}", 1 + index)].C = 0;
                    //一時評価限度額
                    D[string.Format("H06530_T_4_8_{0}", 1 + index)].C = 0;
                }

                //前期の適用内容を当期に置換する
                for (int yuyuNo = 0; yuyuNo <= 1; yuyuNo++)
                {
                    if (D[string.Format("H06530_T_4_5_{0}", 1 + yuyuNo)].I != 0)
                    {
                        // Number n puts the period in slot n - 1, whose cells sit 8 apart; a prior
                        // period at index 1 numbered 1 copies T_4_1_10..12 and 14..16 into
                        // T_4_6_2..4 and 6..8, T_4_2_2 into T_4_7_1 and T_4_3_4 into T_4_8_1.
                        int toujitsuNaiyouNo = D[string.Format("H06530_T_4_5_{0}", 1 + yuyuNo)].I - 1;

                        //開始日と終了日
                        D[string.Format("H06530_T_4_6_{0}", 2 + toujitsuNaiyouNo * 8)].C = D[string.Format("H06530_T_4_1_{0}", 2 + yuyuNo * 8)].C;
                        D[string.Format("H06530_T_4_6_{0}", 3 + toujitsuNaiyouNo * 8)].C = D[string.Format("H06530_T_4_1_{0}", 3 + yuyuNo * 8)].C;
                        D[string.Format("H06530_T_4_6_{0}", 4 + toujitsuNaiyouNo * 8)].C = D[string.Format("H06530_T_4_1_{0}", 4 + yuyuNo * 8)].C;
                        D[string.Format("H06530_T_4_6_{0}", 6 + toujitsuNaiyouNo * 8)].C = D[string.Format("H06530_T_4_1_{0}", 6 + yuyuNo * 8)].C;
                        D[string.Format("H06530_T_4_6_{0}", 7 + toujitsuNaiyouNo * 8)].C = D[string.Format("H06530_T_4_1_{0}", 7 + yuyuNo * 8)].C;
                        D[string.Format("H06530_T_4_6_{0}", 8 + toujitsuNaiyouNo * 8)].C = D[string.Format("H06530_T_4_1_{0}", 8 + yuyuNo * 8)].C;
                        //残額
                        D[string.Format("H06530_T_4_7_{0}", 1 + toujitsuNaiyouNo)].C = D[string.Format("H06530_T_4_2_{0}", 1 + yuyuNo)].C;
                        //一時評価限度額
                        D[string.Format("H06530_T_4_8_{0}", 1 + toujitsuNaiyouNo)].C = D[string.Format("H06530_T_4_3_{0}", 2 + yuyuNo * 2)].C;
                    }
                }

                //当期控除額を優先適用に転記する
                if (D["H06530_T_4_5_3"].I != 0)
                {
                    // The current period's slot is filled the same way from the X_JIGYONENDO date
                    // cells, T_5_1_1 and K01000_T_3_1_1; its number always differs from those
                    // given to prior periods.
                    int toujitsuNaiyouNo = D["H06530_T_4_5_3"].I - 1;

                    //開始日と終了日
                    D[string.Format("H06530_T_4_6_{0}", 2 + toujitsuNaiyouNo * 8)].C = D["X_JIGYONENDOFROMyy"].C;
                    D[string.Format("H06530_T_4_6_{0}", 3 + toujitsuNaiyouNo * 8)].C = D["X_JIGYONENDOFROMmm"].C;
                    D[string.Format("H06530_T_4_6_{0}", 4 + toujitsuNaiyouNo * 8)].C = D["X_JIGYONENDOFROMdd"].C;
                    D[string.Format("H06530_T_4_6_{0}", 6 + toujitsuNaiyouNo * 8)].C = D["X_JIGYONENDOTOyy"].C;
                    D[string.Format("H06530_T_4_6_{0}", 7 + toujitsuNaiyouNo * 8)].C = D["X_JIGYONENDOTOmm"].C;
                    D[string.Format("H06530_T_4_6_{0}", 8 + toujitsuNaiyouNo * 8)].C = D["X_JIGYONENDOTOdd"].C;

                    //残額
                    D[string.Format("H06530_T_4_7_{0}", 1 + toujitsuNaiyouNo)].C = D["H06530_T_5_1_1"].C;
                    //一時評価限度額
                    D[string.Format("H06530_T_4_8_{0}", 1 + toujitsuNaiyouNo)].C = D["K01000_T_3_1_1"].C;
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
