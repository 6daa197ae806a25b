/*
 * Fills the supplementary sheet H06531 from H06260, H06200, H06530 and K01000 cells in D, ending
 * in H06531_T_1_2_8, which H06530 reads back into its T_1_2_1.
 */
using System;
using System.Linq;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 付表（沖縄自由地域等の特例）
    /// </summary>
    public class CalculateH06531 : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName { get { return "H06531"; } }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            CalculateH06531_Main(D);
        }
        #endregion

        private void CalculateH06531_Main(Lambda.DataManager D)
        {
            try
            {
                //----------付表（沖縄自由地域等の特例）の計算----------
                //前２事業年度要件
                if (D["H06260_T_5_2_12"].C != 0 && D["H06200_T_5_1_4"].I == 0)
                {
                    // The three period amounts are copied only when H06260_T_5_2_12 is non-zero
                    // and H06200_T_5_1_4 is 0; otherwise they are cleared.
                    D["H06531_T_1_1_3"].C = D["H06260_T_5_2_5"].C;                    //(4)控除を受ける事業年度開始の日の前日が含まれる事業年度
                    D["H06531_T_1_1_4"].C = D["H06260_T_5_2_21"].C;                   //(1)事業年度
                    D["H06531_T_1_1_5"].C = D["H06260_T_5_2_23"].C;                   //(2)事業年度
                }
                else
                {
                    D["H06531_T_1_1_3"].C = 0;
                    D["H06531_T_1_1_4"].C = 0;
                    D["H06531_T_1_1_5"].C = 0;
                }
                D["H06531_T_1_2_1"].C = D["K01000_T_2_1_7"].I == 1 && D["H06200_T_5_1_4"].I == 0 ? D["H06260_T_1_11_4"].C : 0;
                D["H06531_T_1_2_2"].C = D["H06200_T_5_1_4"].I == 0 ? D["H06260_T_5_2_22"].C : 0;
                D["H06531_T_1_2_3"].C = D["H06200_T_5_1_4"].I == 0 ? D["H06260_T_8_2_6"].C : 0;
                D["H06531_T_1_2_4"].C = D["H06200_T_5_1_4"].I == 0 ? D["H06260_T_8_2_8"].C : 0;
                // T_1_2_1 less the three deductions, passed through NegativeToZero.
                D["H06531_T_1_2_5"].C = Lambda.Utility.NegativeToZero(D["H06531_T_1_2_1"].C - D["H06531_T_1_2_2"].C - D["H06531_T_1_2_3"].C - D["H06531_T_1_2_4"].C);
                // The result is the smaller of T_1_1_3 and the sum of the other three, e.g.
                // min(500, 100 + 200 + 150) = 450.
                D["H06531_T_1_2_6"].C = Math.Min(D["H06531_T_1_1_3"].C, D["H06531_T_1_1_4"].C + D["H06531_T_1_1_5"].C + D["H06531_T_1_2_5"].C);

                //特別税額軽減限度額
                if (D["H06531_T_1_2_6"].C != 0)
                {
                    D["H06531_T_1_1_1"].C = D["H06530_T_1_1_1"].C;
                    D["H06531_T_1_1_2"].C = D["H06260_T_1_2_1"].C;
                }
                else
                {
                    D["H06531_T_1_1_1"].C = 0;
                    D["H06531_T_1_1_2"].C = 0;
                }
                // RoundDown is applied to the quotient before it is multiplied, e.g. 3000 / 1000 =
                // 3, then × 450 = 1350; a zero divisor gives 0.
                D["H06531_T_1_2_7"].C = Lambda.Utility.RoundDown(D["H06531_T_1_1_2"].C != 0 ? D["H06531_T_1_1_1"].C / D["H06531_T_1_1_2"].C : 0, 0) * D["H06531_T_1_2_6"].C;
                D["H06531_T_1_2_9"].I = D["H06260_T_4_1_11"].I == 1 ? 30 : 20;
                // The rate is 30 when H06260_T_4_1_11 is 1 and 20 otherwise, so 1350 × 30 / 100 =
                // 405.
                D["H06531_T_1_2_8"].C = Lambda.Utility.RoundDown(D["H06531_T_1_2_7"].C * D["H06531_T_1_2_9"].C / 100, 0);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
