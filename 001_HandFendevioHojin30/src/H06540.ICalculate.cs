/*
 * Computes sheet H06540. It first edits every row of table H065401 and sums the rows' remaining
 * amounts. From that sum it derives a 7% credit, checked against 20% of a limit base. It then
 * spreads the room left under the limit over the two domestic amounts and totals what is carried
 * over. The row loop must run first because T_1_1_1 is its sum.
 */
using System;
using System.Linq;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 様式C-3・4 特例計算書（沖縄自由地域）
    /// 加算して軽減
    /// </summary>
    public class CalculateH06540 : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName { get { return "H06540"; } }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            CalculateH06540_Main(D);
        }
        #endregion

        private void CalculateH06540_Main(Lambda.DataManager D)
        {
            try
            {
                decimal kankoushoShutokuZei = 0;
                foreach (System.Data.DataRow row in D.T.Tables["H065401"].Rows)
                {
                    row.BeginEdit();
                    row["C6"] = (int)row["C7"] != 0 ? 4 : 0;                    //税率の表記
                    row["C10"] = (int)row["C11"] != 0 ? 4 : 0;                  //税率の表記
                    // Each row's remainder C16 is C14 minus C15, and the total of C16 over all
                    // rows becomes T_1_1_1 below.
                    row["C16"] = (decimal)row["C14"] - (decimal)row["C15"];    //（残額）

                    string ittouFlg = "";
                    switch (row["C1"].ToString())
                    {
                        case "第　1　号":
                            ittouFlg = "1";
                            break;
                        case "第　2　号":
                            ittouFlg = "2";
                            break;
                        default:
                            break;
                    }
                    row["C17"] = ittouFlg; //一統合フラグ

                    kankoushoShutokuZei = kankoushoShutokuZei + (decimal)row["C16"];
                    row.EndEdit();
                }

                for (int i = 0; i <= 3; i++)
                {
                    //税率の表記
                    D[string.Format("H06540_T_2_1_{0}", 1 + i * 4)].I = D[string.Format("H06540_T_2_1_{0}", 2 + i * 4)].I != 0 ? 4 : 0;
                }


                //----------沖縄再生の判定法人税額計算＜法附則第54条＞---------------
                D["H06540_T_1_1_1"].C = kankoushoShutokuZei;
                // The credit is 7% of the row total, e.g. 10000 × 0.07 = 700.
                D["H06540_T_1_1_2"].C = Lambda.Utility.RoundDown(D["H06540_T_1_1_1"].C * Convert.ToDecimal("0.07"), 0);

                D["H06540_T_2_2_3"].C = D["H06540_T_2_2_1"].C + D["H06540_T_2_2_2"].C;  //（１）国内、（２）国内

                // The limit base uses the same K01000 flag test as H06530 and is 0 unless the row
                // total or the domestic sum is non-zero.
                D["H06540_T_1_1_3"].C = D["H06540_T_1_1_1"].C != 0 || D["H06540_T_2_2_3"].C != 0 ? (D["K01000_T_1_1_19"].I == 0 || D["K01000_T_1_1_42"].I == 1 || D["K01000_T_1_1_43"].I == 1 ? D["H01010_T_1_1_2"].C : D["H01020_T_1_1_7"].C) : 0;
                D["H06540_T_1_1_4"].C = Lambda.Utility.RoundDown(D["H06540_T_1_1_3"].C * Convert.ToDecimal("0.2"), 0);

                D["H06540_T_1_1_5"].C = Math.Min(D["H06540_T_1_1_2"].C, D["H06540_T_1_1_4"].C);
                D["H06540_T_1_1_7"].C = D["K01000_T_1_1_1"].I == 0 ? Lambda.Utility.NegativeToZero(D["H06540_T_1_1_5"].C - D["H06540_T_1_1_6"].C) : 0;

                D["H06540_T_1_1_9"].C = D["H06540_T_2_2_3"].C;
                // T_1_1_5 is the smaller of T_1_1_2 and T_1_1_4, so T_1_1_8 is the room left under
                // the limit and is never negative: a limit of 1000 with a credit of 700 leaves
                // 300.
                D["H06540_T_1_1_8"].C = D["H06540_T_1_1_9"].C != 0 ? D["H06540_T_1_1_4"].C - D["H06540_T_1_1_5"].C : 0;
                D["H06540_T_1_1_10"].C = Math.Min(D["H06540_T_1_1_8"].C, D["H06540_T_1_1_9"].C);
                D["H06540_T_1_1_12"].C = D["K01000_T_1_1_1"].I == 0 ? Lambda.Utility.NegativeToZero(D["H06540_T_1_1_10"].C - D["H06540_T_1_1_11"].C) : 0;

                D["H06540_T_1_1_13"].C = D["H06540_T_1_1_7"].C + D["H06540_T_1_1_12"].C;


                //----------特例計算1の計算---------------
                D["H06540_T_2_3_1"].C = Math.Min(D["H06540_T_1_1_10"].C, D["H06540_T_2_2_1"].C);
                // The room T_1_1_10 goes first to T_2_2_1 and the rest to T_2_2_2, whose unused
                // part T_2_4_1 carries on: room 500 against 300 and 400 gives 300, then min(400,
                // 200) = 200, and a carry of 200.
                D["H06540_T_2_3_3"].C = Math.Min(D["H06540_T_2_2_2"].C, D["H06540_T_1_1_10"].C - D["H06540_T_2_3_1"].C);
                D["H06540_T_2_4_1"].C = D["H06540_T_2_2_2"].C - D["H06540_T_2_3_3"].C;

                D["H06540_T_2_3_4"].C = D["H06540_T_2_3_1"].C + D["H06540_T_2_3_3"].C;
                D["H06540_T_2_4_2"].C = D["H06540_T_2_4_5"].C + D["H06540_T_2_4_1"].C;

                //特例計算2の計算
                D["H06540_T_2_2_4"].C = D["H06540_T_1_1_2"].C;
                D["H06540_T_2_3_5"].C = D["H06540_T_1_1_5"].C;
                D["H06540_T_2_4_6"].C = D["H06540_T_1_1_6"].C;

                D["H06540_T_2_4_3"].C = D["H06540_T_2_2_4"].C - D["H06540_T_2_3_5"].C;
                // T_2_4_2 adds that carry to the entered T_2_4_5, and this total also adds T_1_1_6
                // (copied into T_2_4_6) and the part of the 7% credit above the limit (T_2_4_3).
                D["H06540_T_2_4_4"].C = D["H06540_T_2_4_2"].C + D["H06540_T_2_4_6"].C + D["H06540_T_2_4_3"].C;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
