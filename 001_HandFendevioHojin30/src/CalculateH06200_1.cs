/*
 * Decides which of three deduction amounts are marked 選択 and sums the marked ones into
 * H06200_T_5_1_3. The candidates are H06530_T_6_1_2, H06260_T_3_1_2 and H06200_T_5_1_2, which is
 * copied from the H06200_T_1_4_6 that the H06200 calculation writes, so results are current only
 * after that calculation has run.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表六（一）　個別外税控除額の計算明細書 に関する処理を記載しています
    /// </summary>
    public class CalculateH06200_1 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 画面名IDを参照します
        /// </summary>
        public string FormName
        {
            get { return "H06200_1"; }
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
                D["H06530_T_6_1_2"].C = D["H06530_T_1_2_10"].C;

                D["H06200_T_5_1_2"].C = D["H06200_T_1_4_6"].C;                // 所得金額控除

                D["H06260_T_3_1_2"].C = D["H06260_T_7_1_1"].C;               // 特別税額控除

                // This flag needs form H06200 selected and its amount strictly above H06530's,
                // while the H06530 flag below needs its amount at least equal and K01000_T_2_1_7 =
                // 1. At most one flag can be 1, and a tie favours H06530.
                D["H06200_T_5_1_5"].I = Hand.Fendevio.Lambda.MenuUtility.IsFormSelected(D, "H06200", "HOJIN") && D["H06200_T_5_1_2"].C > D["H06530_T_6_1_2"].C ? 1 : 0;      // 所得金額控除

                D["H06530_T_6_1_3"].I = Hand.Fendevio.Lambda.MenuUtility.IsFormSelected(D, "H06530", "HOJIN") && D["H06530_T_6_1_2"].C >= D["H06200_T_5_1_2"].C && D["K01000_T_2_1_7"].I == 1 ? 1 : 0;

                // When 5_1_4 is 0, a non-zero flagged amount is marked outright; otherwise it is
                // marked only if it is at least the H06260 amount.
                if (D["H06200_T_5_1_4"].I == 0 && D["H06530_T_6_1_2"].C != 0 && D["H06530_T_6_1_3"].I == 1)
                {
                    D["H06530_T_6_1_1"].S = "選択";
                }
                else
                {
                    D["H06530_T_6_1_1"].S = D["H06530_T_6_1_3"].I == 1 && D["H06530_T_6_1_2"].C >= D["H06260_T_3_1_2"].C ? "選択" : "";
                }

                if (D["H06200_T_5_1_4"].I == 0 && D["H06200_T_5_1_2"].C != 0 && D["H06200_T_5_1_5"].I == 1)
                {
                    D["H06200_T_5_1_1"].S = "選択";
                }
                else
                {
                    D["H06200_T_5_1_1"].S = D["H06200_T_5_1_5"].I == 1 && D["H06200_T_5_1_2"].C >= D["H06260_T_3_1_2"].C ? "選択" : "";
                }


                if (D["H06200_T_5_1_4"].I == 0 && D["H06260_T_3_1_2"].C != 0)
                {
                    D["H06260_T_3_1_1"].S = "選択";
                }
                else
                {
                    // Reads the two marks set above, so they must be decided first; H06260 is
                    // marked here only when neither of the other amounts is marked and form H06261
                    // is selected.
                    D["H06260_T_3_1_1"].S = D["H06200_T_5_1_1"].S == "選択" || D["H06530_T_6_1_1"].S == "選択" || !MenuUtility.IsFormSelected(D, "H06261", "HOJIN") ? "" : "選択";
                }

                // Unmarked entries contribute 0; for example, H06200 marked at 300,000 and H06260
                // marked at 50,000 give 350,000.
                D["H06200_T_5_1_3"].C = (D["H06200_T_5_1_1"].S == "選択" ? D["H06200_T_5_1_2"].C : 0) + (D["H06260_T_3_1_1"].S == "選択" ? D["H06260_T_3_1_2"].C : 0) + (D["H06530_T_6_1_1"].S == "選択" ? D["H06530_T_6_1_2"].C : 0);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
