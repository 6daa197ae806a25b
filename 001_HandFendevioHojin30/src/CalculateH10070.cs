/*
 * Splits the amount in H10070_T_1_1_2 into four bands, multiplies each band by its own factor and
 * totals both the bands and the results. The factored total is carried into H10070_T_1_1_3 only
 * when H10070_T_1_1_1 is under a ceiling, and is then reduced by H10070_T_1_2_2. Every value is
 * read from and written back to D by field key, so each step sees the results of the steps before
 * it.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public class CalculateH10070 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H10070"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // keisu is 0.5 when X_SHINKOKUKBNkubunCD is 2, which halves every band limit
                // below, for example 50,000,000 becomes 25,000,000; any other code keeps the full
                // limits.
                decimal keisu = (D["X_SHINKOKUKBNkubunCD"].C == 2m) ? 0.5m : 1.0m;
                // 法人税等の計算
                if (D["H10070_T_1_1_2"].C > 50000000m * keisu ||
                    D["H10070_T_1_1_2"].C < 0m)
                {
                    // An amount above 50,000,000 × keisu or below zero puts nothing in any band,
                    // so H10070_T_1_3_5 and the factored total both come out 0.
                    D["H10070_T_1_3_1"].C = 0m;
                    D["H10070_T_1_3_2"].C = 0m;
                    D["H10070_T_1_3_3"].C = 0m;
                    D["H10070_T_1_3_4"].C = 0m;
                }
                else
                {
                    // Bands fill in order up to 25,000,000, 5,000,000 and 10,000,000, each ×
                    // keisu. With keisu 1 and 32,000,000, the first three bands get 25,000,000,
                    // 5,000,000 and 2,000,000.
                    D["H10070_T_1_3_1"].C = Math.Min(D["H10070_T_1_1_2"].C, 25000000m * keisu);
                    D["H10070_T_1_3_2"].C = Math.Min(Utility.NegativeToZero(
                        D["H10070_T_1_1_2"].C - (25000000m * keisu)), 5000000m * keisu);
                    D["H10070_T_1_3_3"].C = Math.Min(Utility.NegativeToZero(
                        D["H10070_T_1_1_2"].C - (30000000m * keisu)), 10000000m * keisu);
                    // The fourth band takes the remainder, so in range the four bands add back to
                    // H10070_T_1_1_2. For 32,000,000 it is 0; for 45,000,000 it is 5,000,000.
                    D["H10070_T_1_3_4"].C = D["H10070_T_1_1_2"].C - D["H10070_T_1_3_1"].C
                        - D["H10070_T_1_3_2"].C - D["H10070_T_1_3_3"].C;
                }
                D["H10070_T_1_3_5"].C = D["H10070_T_1_3_1"].C + D["H10070_T_1_3_2"].C
                    + D["H10070_T_1_3_3"].C + D["H10070_T_1_3_4"].C;

                // Each band passes through Utility.RoundDown with 0 digits before summing, so the
                // total is a sum of separately rounded band results.
                D["H10070_T_1_4_1"].C = Utility.RoundDown(D["H10070_T_1_3_1"].C * 0.72m, 0);
                D["H10070_T_1_4_2"].C = Utility.RoundDown(D["H10070_T_1_3_2"].C * 0.7m, 0);
                D["H10070_T_1_4_3"].C = Utility.RoundDown(D["H10070_T_1_3_3"].C * 0.62m, 0);
                D["H10070_T_1_4_4"].C = Utility.RoundDown(D["H10070_T_1_3_4"].C * 0.57m, 0);
                D["H10070_T_1_4_5"].C = D["H10070_T_1_4_1"].C + D["H10070_T_1_4_2"].C
                    + D["H10070_T_1_4_3"].C + D["H10070_T_1_4_4"].C;

                // The ceiling is 35,000,000 when HojinUtility.GetShinkokuKubun reports
                // Jigyonendo_6gatsu and 70,000,000 otherwise; above it the factored total becomes
                // 0. This test is separate from the keisu test on X_SHINKOKUKBNkubunCD.
                D["H10070_T_1_1_3"].C = (D["H10070_T_1_1_1"].C
                    <= ((HojinUtility.GetShinkokuKubun(D) == ShinkokuKubunCD.Jigyonendo_6gatsu) ? 35000000.0m : 70000000.0m)
                    ? D["H10070_T_1_4_5"].C : 0m);

                D["H10070_T_1_2_3"].C = Utility.NegativeToZero(D["H10070_T_1_1_3"].C - D["H10070_T_1_2_2"].C);

                // H10070_T_2_2_2 repeats this sum, so it feeds the subtraction into
                // H10070_T_2_2_3.
                D["H10070_T_2_1_3"].C = D["H10070_T_2_1_1"].C + D["H10070_T_2_1_2"].C;
                D["H10070_T_2_2_2"].C = D["H10070_T_2_1_3"].C;

                D["H10070_T_2_2_3"].C = Utility.NegativeToZero(D["H10070_T_2_2_1"].C - D["H10070_T_2_2_2"].C);

                // Each H10070_T_4_n_3 becomes 4 when its H10070_T_4_n_4 is non-zero and 0
                // otherwise. The five H10070_T_4_n_9 fields summed into H10070_T_6_1_1 are not
                // written in this method.
                D["H10070_T_4_1_3"].C = (D["H10070_T_4_1_4"].C != 0 ? 4 : 0);
                D["H10070_T_4_2_3"].C = (D["H10070_T_4_2_4"].C != 0 ? 4 : 0);
                D["H10070_T_4_3_3"].C = (D["H10070_T_4_3_4"].C != 0 ? 4 : 0);
                D["H10070_T_4_4_3"].C = (D["H10070_T_4_4_4"].C != 0 ? 4 : 0);
                D["H10070_T_4_5_3"].C = (D["H10070_T_4_5_4"].C != 0 ? 4 : 0);
                // 確定税額
                D["H10070_T_6_1_1"].C = D["H10070_T_4_1_9"].C + D["H10070_T_4_2_9"].C
                    + D["H10070_T_4_3_9"].C + D["H10070_T_4_4_9"].C + D["H10070_T_4_5_9"].C;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
