/*
 * Sets field attributes from a mode code in H11012_T_4_1_1, then walks table H110121, adding its
 * columns into running totals and deriving limits from them. Two products are compared:
 * H11012_T_1_1_2 × H11012_T_1_1_3 and H11012_T_1_1_4 × H11012_T_1_1_5 / 1000. The larger becomes
 * H11012_T_1_1_6, which is subtracted from H11012_T_1_1_1 into H11012_T_1_1_8. Everything after
 * the column totals is recomputed inside the loop from the running totals, so the pass for the
 * last row decides the final values. With an empty table, only the attributes and the fields
 * zeroed by ClearFields change.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public class CalculateH11012 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H11012"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // ClearFields zeroes the totals the loop adds to. H11012_T_2_1_8 is not cleared
                // and is only reassigned when the table has rows.
                this.ClearFields(D);
                // Only modes 0, 1 and 2 are handled; any other code leaves every attribute as it
                // was. A field moves to Immutable only when it is currently Mutable, so fields
                // already Protect or Immutable keep their attribute.
                if (D["H11012_T_4_1_1"].C == 0)  // 一般課税の場合
                {
                    if (D["H11012_T_1_1_5"].A == FieldAttribute.Mutable)
                        D["H11012_T_1_1_5"].A = FieldAttribute.Immutable;

                    if (D["H11012_T_1_2_1"].A == FieldAttribute.Mutable)
                        D["H11012_T_1_2_1"].A = FieldAttribute.Immutable;
                    if (D["H11012_T_1_2_2"].A == FieldAttribute.Mutable)
                        D["H11012_T_1_2_2"].A = FieldAttribute.Immutable;

                    D["H11012_T_1_2_3"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_5"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_6"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_7"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_8"].A = FieldAttribute.Protect;

                }
                else if (D["H11012_T_4_1_1"].C == 1)    // 簡易課税の場合
                {
                    // Mode 1 opens all seven H11012_T_1_2_* fields. It changes H11012_T_1_1_5 only
                    // if that field was Mutable.
                    D["H11012_T_1_2_1"].A = FieldAttribute.Mutable;
                    D["H11012_T_1_2_2"].A = FieldAttribute.Mutable;
                    D["H11012_T_1_2_3"].A = FieldAttribute.Mutable;
                    D["H11012_T_1_2_5"].A = FieldAttribute.Mutable;
                    D["H11012_T_1_2_6"].A = FieldAttribute.Mutable;
                    D["H11012_T_1_2_7"].A = FieldAttribute.Mutable;
                    D["H11012_T_1_2_8"].A = FieldAttribute.Mutable;

                    if (D["H11012_T_1_1_5"].A == FieldAttribute.Mutable)
                        D["H11012_T_1_1_5"].A = FieldAttribute.Immutable;
                }
                else if (D["H11012_T_4_1_1"].C == 2)    // 免税の場合
                {
                    // Mode 2 is the one branch that opens H11012_T_1_1_5; the H11012_T_1_2_*
                    // fields are handled as in mode 0.
                    D["H11012_T_1_1_5"].A = FieldAttribute.Mutable;
                    if (D["H11012_T_1_2_1"].A == FieldAttribute.Mutable)
                        D["H11012_T_1_2_1"].A = FieldAttribute.Immutable;
                    if (D["H11012_T_1_2_2"].A == FieldAttribute.Mutable)
                        D["H11012_T_1_2_2"].A = FieldAttribute.Immutable;

                    D["H11012_T_1_2_3"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_5"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_6"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_7"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_8"].A = FieldAttribute.Protect;
                }
                // Both locals carry across rows. totalC8 is the running sum of column C8, and
                // limitAmount is recomputed in each pass.
                decimal limitAmount = 0, totalC8 = 0;
                for (int cnt = 0; cnt < D.T.Tables["H110121"].Rows.Count; cnt++)
                {
                    System.Data.DataRow row = D.T.Tables["H110121"].Rows[cnt];
                    row.BeginEdit();
                    D["H11012_T_2_1_1"].C += (decimal)row["C2"];
                    D["H11012_T_2_1_2"].C += (decimal)row["C3"];
                    D["H11012_T_2_1_3"].C += (decimal)row["C4"];
                    D["H11012_T_2_1_4"].C += (decimal)row["C5"];
                    D["H11012_T_2_1_9"].C += (decimal)row["C10"];
                    D["H11012_T_2_1_5"].C += (decimal)row["C6"];

                    // C7 is C2 + C3 − C4 − C5 − C10 − C6, for example 1,000 + 200 − 100 − 50 − 30
                    // − 20 = 1,000. It is also added into H11012_T_2_1_6.
                    row["C7"] = (decimal)row["C2"] + (decimal)row["C3"] - (decimal)row["C4"]
                        - (decimal)row["C5"] - (decimal)row["C10"] - (decimal)row["C6"];
                    D["H11012_T_2_1_6"].C += (decimal)row["C7"];

                    // The quotient goes through Utility.RoundDown with −3 digits. A zero
                    // H11012_T_3_1_1 yields 0 instead of a DivideByZeroException.
                    D["H11012_T_3_2_1"].C = (D["H11012_T_3_1_1"].C != 0)
                        ? Utility.RoundDown(D["H11012_T_3_1_2"].C / D["H11012_T_3_1_1"].C, -3)
                        : 0;
                    limitAmount = D["H11012_T_2_1_6"].C * D["H11012_T_3_2_1"].C;
                    // A product above 100,000,000,000,000 is replaced by 0, so H11012_T_3_2_2
                    // becomes 0 rather than the large value.
                    if (limitAmount > 100000000000000) limitAmount = 0;
                    D["H11012_T_3_2_2"].C = Utility.RoundDown(limitAmount, 0);
                    totalC8 += (decimal)row["C8"];
                    // When H11012_T_3_1_1 is 0, the running C8 total is used as it is. Otherwise
                    // the total is capped at H11012_T_3_2_2, and a zero total takes H11012_T_3_2_2
                    // itself. For example, a total of 500 against 300 gives 300, and a total of 0
                    // also gives 300.
                    D["H11012_T_2_1_7"].C = ((D["H11012_T_3_1_1"].C == 0) ? totalC8 :
                        ((totalC8 != 0) ? Math.Min(totalC8, D["H11012_T_3_2_2"].C) : D["H11012_T_3_2_2"].C));

                    // C9 and C7 are the only row columns written. C9 is per row, while
                    // H11012_T_2_1_8 uses the running totals.
                    row["C9"] = (decimal)row["C7"] - (decimal)row["C8"];
                    D["H11012_T_2_1_8"].C = D["H11012_T_2_1_6"].C - D["H11012_T_2_1_7"].C;


                    // H11012_T_1_1_2 takes the C7 total in modes 0 and 2, and is 0 in mode 1 or
                    // any other code.
                    D["H11012_T_1_1_2"].C = ((D["H11012_T_4_1_1"].C == 0 || D["H11012_T_4_1_1"].C == 2)
                        ? D["H11012_T_2_1_6"].C : 0);
                    // H11012_T_1_2_3 and H11012_T_1_2_5 to H11012_T_1_2_8 are set to 0 on every
                    // pass, whatever mode opened them. So H11012_T_1_2_4, H11012_T_1_2_12 and
                    // H11012_T_1_2_13 are computed from zeros. The divisors 3 and 36 apply only in
                    // modes 0 and 2; elsewhere they are 0, and the zero guards give 0.
                    D["H11012_T_1_2_3"].C = 0;
                    D["H11012_T_1_2_1"].C = (D["H11012_T_4_1_1"].C == 0) ? 3
                        : ((D["H11012_T_4_1_1"].C == 2) ? 3 : 0);
                    if (D["H11012_T_1_2_1"].C != 0)
                    {
                        D["H11012_T_1_2_4"].C = Utility.RoundDown(D["H11012_T_1_2_3"].C / D["H11012_T_1_2_1"].C, 0);
                    }
                    else
                    {
                        D["H11012_T_1_2_4"].C = 0;
                    }
                    D["H11012_T_1_2_5"].C = 0;
                    D["H11012_T_1_2_6"].C = 0;
                    D["H11012_T_1_2_7"].C = 0;
                    D["H11012_T_1_2_8"].C = 0;
                    D["H11012_T_1_2_12"].C = D["H11012_T_1_2_5"].C + D["H11012_T_1_2_6"].C
                        + D["H11012_T_1_2_7"].C - D["H11012_T_1_2_8"].C;                    
                    D["H11012_T_1_2_2"].C = ((D["H11012_T_4_1_1"].C == 0) ? 36
                        : ((D["H11012_T_4_1_1"].C == 2) ? 36 : 0));
                    
                    if (D["H11012_T_1_2_2"].C != 0)
                    {
                        D["H11012_T_1_2_13"].C = Utility.RoundDown(D["H11012_T_1_2_12"].C * 12 / D["H11012_T_1_2_2"].C, 0);
                    }
                    else
                    {
                        D["H11012_T_1_2_13"].C = 0;
                    }
                    // A zero H11012_T_1_2_4 gives 0. Otherwise the quotient is rounded by
                    // Utility.RoundUp at −4 digits and passed through Utility.NegativeToZero, and
                    // the result becomes H11012_T_1_1_3.
                    if (D["H11012_T_1_2_4"].C != 0)
                    {
                        D["H11012_T_1_2_14"].C = Utility.NegativeToZero(Utility.RoundUp(D["H11012_T_1_2_13"].C /
                             D["H11012_T_1_2_4"].C, -4));
                    }
                    else
                    {
                        D["H11012_T_1_2_14"].C = 0;
                    }
                    D["H11012_T_1_1_3"].C = D["H11012_T_1_2_14"].C;

                    // H11012_T_1_1_4 takes H11012_T_2_1_8 in modes 0 and 1, whereas H11012_T_1_1_2
                    // uses modes 0 and 2.
                    D["H11012_T_1_1_4"].C = ((D["H11012_T_4_1_1"].C == 0 || D["H11012_T_4_1_1"].C == 1) 
                        ? D["H11012_T_2_1_8"].C : 0);
                    // H11012_T_1_1_5 comes from the switch below only when the mode is 0 or 1 and
                    // one of two things holds: H05010_T_3_5_1 is at most 100,000,000 with
                    // K01000_T_1_1_48 at 0, or K01000_T_1_1_19 is non-zero. Every other path sets
                    // it to 0.
                    if ((D["H05010_T_3_5_1"].C <= 100000000 && D["K01000_T_1_1_48"].I == 0)
                        || D["K01000_T_1_1_19"].C != 0)
                    {
                        if (D["H11012_T_4_1_1"].C == 0 || D["H11012_T_4_1_1"].C == 1)
                        {
                            // The explicit int conversion truncates the decimal code toward zero,
                            // so 1.7 selects case 1. Codes 0 to 4 give 10, 8, 3, 13 and 6, which
                            // are divided by 1000 in the comparison below; any other code gives 0.
                            switch ((int)(D["H11012_T_4_1_2"].C))
                            {
                                case 0:
                                    D["H11012_T_1_1_5"].C = 10;
                                    break;
                                case 1:
                                    D["H11012_T_1_1_5"].C = 8;
                                    break;
                                case 2:
                                    D["H11012_T_1_1_5"].C = 3;
                                    break;
                                case 3:
                                    D["H11012_T_1_1_5"].C = 13;
                                    break;
                                case 4:
                                    D["H11012_T_1_1_5"].C = 6;
                                    break;
                                default:
                                    D["H11012_T_1_1_5"].C = 0;
                                    break;
                            }
                        }
                        else
                        {
                            D["H11012_T_1_1_5"].C = 0;
                        }
                    }
                    else
                    {
                        D["H11012_T_1_1_5"].C = 0;
                    }
                    bool skipMinimum = false;
                    // This is the same test CalculateH11010 uses to skip C19 to C22, and it also
                    // reads H11010_T_3_1_1. When it holds, H11012_T_1_1_6 is 0 and the comparison
                    // is skipped.
                    if ((D["K01000_T_1_1_19"].C == 0 && D["H05010_T_3_5_1"].C > 100000000) ||
                        (D["K01000_T_1_1_21"].C == 1 || D["K01000_T_1_1_48"].C == 1)) // 普通法人 ||請求書等保存方式を選択しない場合
                    {
                        if (D["H11010_T_3_1_1"].C == 0)
                        {
                            D["H11012_T_1_1_6"].C = 0m;
                            skipMinimum = true;
                        }
                    }
                    if (!skipMinimum)
                    {
                        // The larger product wins. For example, 2,000 × 10,000 = 20,000,000
                        // against 5,000,000 × 10 / 1000 = 50,000 picks 20,000,000. With
                        // H11012_T_1_1_3 at 0, the first product is 0 and 50,000 is taken.
                        if (D["H11012_T_1_1_2"].C * D["H11012_T_1_1_3"].C >= D["H11012_T_1_1_4"].C * D["H11012_T_1_1_5"].C / 1000)
                        {
                            D["H11012_T_1_1_6"].C = Utility.RoundDown(D["H11012_T_1_1_2"].C * D["H11012_T_1_1_3"].C, 0);
                        }
                        else
                        {
                            D["H11012_T_1_1_6"].C = Utility.RoundDown(D["H11012_T_1_1_4"].C * D["H11012_T_1_1_5"].C / 1000, 0);
                        }
                    }
                    D["H11012_T_1_1_9"].C = 110;
                    // When K01000_T_1_1_19 is 1 or 2, H11012_T_1_1_7 is H11012_T_1_1_6 × 110 / 100
                    // through Utility.RoundDown, so 1,000 gives 1,100. Otherwise it is 0.
                    if (D["K01000_T_1_1_19"].C == 1 || D["K01000_T_1_1_19"].C == 2)
                    {
                        D["H11012_T_1_1_7"].C = Utility.RoundDown(D["H11012_T_1_1_6"].C * D["H11012_T_1_1_9"].C / 100, 0);
                    }
                    else
                    {
                        D["H11012_T_1_1_7"].C = 0;
                    }
                    // The same code picks what is subtracted from H11012_T_1_1_1: H11012_T_1_1_7
                    // for codes 1 and 2, and H11012_T_1_1_6 otherwise. The difference passes
                    // through Utility.NegativeToZero.
                    if (D["K01000_T_1_1_19"].C == 1 || D["K01000_T_1_1_19"].C == 2)
                    {
                        D["H11012_T_1_1_8"].C = Utility.NegativeToZero(D["H11012_T_1_1_1"].C - D["H11012_T_1_1_7"].C);
                    }
                    else
                    {
                        D["H11012_T_1_1_8"].C = Utility.NegativeToZero(D["H11012_T_1_1_1"].C - D["H11012_T_1_1_6"].C);
                    }
                    row.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }



        /// <summary>
        /// Zeroes the seven totals the loop adds to, plus H11012_T_2_1_7, which the loop assigns.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            D_["H11012_T_2_1_1"].C = 0;
            D_["H11012_T_2_1_2"].C = 0;
            D_["H11012_T_2_1_3"].C = 0;
            D_["H11012_T_2_1_4"].C = 0;
            D_["H11012_T_2_1_5"].C = 0;
            D_["H11012_T_2_1_6"].C = 0;
            D_["H11012_T_2_1_7"].C = 0;
            D_["H11012_T_2_1_9"].C = 0;
        }

        #endregion
    }
}
