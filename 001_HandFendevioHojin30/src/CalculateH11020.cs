/*
 * Derives two unrounded ratios from field pairs and counts kaisu from X_JIGYONENDOFROMyy and
 * X_JIGYONENDOFROMmm. It then scales two amounts by both ratios and by kaisu / 10, and subtracts
 * the larger result from H11020_T_1_2_1. kaisu is stored in H11020_T_1_2_7 first, and the two
 * products read it back from there.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public class CalculateH11020 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H11020"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // A zero divisor in either ratio yields 0 instead of throwing.
                D["H11020_T_1_1_3"].C = D["H11020_T_1_1_1"].C != 0 ? D["H11020_T_1_1_2"].C / D["H11020_T_1_1_1"].C : 0;
                D["H11020_T_1_1_6"].C = Utility.NegativeToZero(D["H11020_T_1_1_4"].C - D["H11020_T_1_1_5"].C);
                D["H11020_T_1_1_7"].C = D["H11020_T_1_1_4"].C != 0 ? D["H11020_T_1_1_6"].C / D["H11020_T_1_1_4"].C : 0;
                // Each step runs from month 4 of one year to month 3 of the next. Year 42 from
                // month 4, or any later year, gives 0, and each earlier step adds 1, down to 9 for
                // year 33 month 4 to year 34 month 3; anything earlier gives 10. So year 40 month
                // 6 gives 2, and year 40 month 2 gives 3. Months are only compared with 4, never
                // range-checked.
                int kaisu;
                // 回数の算定
                if (D["X_JIGYONENDOFROMyy"].I > 42 || ((D["X_JIGYONENDOFROMyy"].I == 42)
                    && (D["X_JIGYONENDOFROMmm"].I >= 4))) kaisu = 0;
                else if (D["X_JIGYONENDOFROMyy"].I == 41 && D["X_JIGYONENDOFROMmm"].I >= 4
                    || D["X_JIGYONENDOFROMyy"].I == 42 && D["X_JIGYONENDOFROMmm"].I < 4) kaisu = 1;
                else if (D["X_JIGYONENDOFROMyy"].I == 40 && D["X_JIGYONENDOFROMmm"].I >= 4
                    || D["X_JIGYONENDOFROMyy"].I == 41 && D["X_JIGYONENDOFROMmm"].I < 4) kaisu = 2;
                else if (D["X_JIGYONENDOFROMyy"].I == 39 && D["X_JIGYONENDOFROMmm"].I >= 4
                    || D["X_JIGYONENDOFROMyy"].I == 40 && D["X_JIGYONENDOFROMmm"].I < 4) kaisu = 3;
                else if (D["X_JIGYONENDOFROMyy"].I == 38 && D["X_JIGYONENDOFROMmm"].I >= 4
                    || D["X_JIGYONENDOFROMyy"].I == 39 && D["X_JIGYONENDOFROMmm"].I < 4) kaisu = 4;
                else if (D["X_JIGYONENDOFROMyy"].I == 37 && D["X_JIGYONENDOFROMmm"].I >= 4
                    || D["X_JIGYONENDOFROMyy"].I == 38 && D["X_JIGYONENDOFROMmm"].I < 4) kaisu = 5;
                else if (D["X_JIGYONENDOFROMyy"].I == 36 && D["X_JIGYONENDOFROMmm"].I >= 4
                    || D["X_JIGYONENDOFROMyy"].I == 37 && D["X_JIGYONENDOFROMmm"].I < 4) kaisu = 6;
                else if (D["X_JIGYONENDOFROMyy"].I == 35 && D["X_JIGYONENDOFROMmm"].I >= 4
                    || D["X_JIGYONENDOFROMyy"].I == 36 && D["X_JIGYONENDOFROMmm"].I < 4) kaisu = 7;
                else if (D["X_JIGYONENDOFROMyy"].I == 34 && D["X_JIGYONENDOFROMmm"].I >= 4
                    || D["X_JIGYONENDOFROMyy"].I == 35 && D["X_JIGYONENDOFROMmm"].I < 4) kaisu = 8;
                else if (D["X_JIGYONENDOFROMyy"].I == 33 && D["X_JIGYONENDOFROMmm"].I >= 4
                    || D["X_JIGYONENDOFROMyy"].I == 34 && D["X_JIGYONENDOFROMmm"].I < 4) kaisu = 9;
                else kaisu = 10;
                D["H11020_T_1_2_7"].I = kaisu;
                // For example, with H11020_T_1_2_2 = 1,000,000, ratios 0.5 and 0.8 and kaisu 2,
                // the product is 1,000,000 × 0.5 × 0.8 × 2 / 10 = 80,000 before Utility.RoundDown.
                // A kaisu of 10 leaves the ratios unscaled. H11020_T_1_2_5 uses the same formula
                // on H11020_T_1_2_4.
                D["H11020_T_1_2_3"].C = Utility.RoundDown(D["H11020_T_1_2_2"].C * D["H11020_T_1_1_3"].C * D["H11020_T_1_1_7"].C * (decimal)(D["H11020_T_1_2_7"].I) / 10, 0);
                D["H11020_T_1_2_5"].C = Utility.RoundDown(D["H11020_T_1_2_4"].C * D["H11020_T_1_1_3"].C * D["H11020_T_1_1_7"].C * (decimal)(D["H11020_T_1_2_7"].I) / 10, 0);
                // Only the larger of the two products is subtracted, and the result passes through
                // Utility.NegativeToZero.
                D["H11020_T_1_2_6"].C = Utility.NegativeToZero(D["H11020_T_1_2_1"].C - Math.Max(D["H11020_T_1_2_3"].C, D["H11020_T_1_2_5"].C));


            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        #endregion
    }
}
