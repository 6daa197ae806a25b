/*
 * Recomputes each row of table H110101 from the row's own columns, then adds selected columns into
 * the H11010_T_1_1_* totals. ClearFields must run first because the loop only adds to those
 * totals; without it, a second call would double them. Within a row, C16 feeds C18, the code in C4
 * routes C18 into one of C19 to C22, and those four feed C23 and C24. A test on K01000, H05010 and
 * H11010_T_3_1_1 fields can force C19 to C22 to zero for every row.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public class CalculateH11010 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H11010"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                this.ClearFields(D);
                for (int cnt = 0; cnt < D.T.Tables["H110101"].Rows.Count; cnt++)
                {
                    System.Data.DataRow row = D.T.Tables["H110101"].Rows[cnt];
                    row.BeginEdit();

                    // The cast unboxes C7 as int, so the column must hold an int; a decimal there
                    // throws InvalidCastException. The same applies to C4 below.
                    row["C6"] = (((int)row["C7"]) != 0) ? 4 : 0;

                    row["C16"] = (decimal)row["C13"] + (decimal)row["C14"] + (decimal)row["C15"];
                    // C18 is C11 less C12, C16 and C17, for example 1,000 − 100 − 300 − 50 = 550,
                    // and it can go negative.
                    row["C18"] = (decimal)row["C11"] - (decimal)row["C12"] - (decimal)row["C16"] - (decimal)row["C17"];

                    bool skipDeduction = false;
                    // The test reads only D fields and never the row, so every row gets the same
                    // outcome. It zeroes the four columns only when H11010_T_3_1_1 is also 0.
                    if ((D["K01000_T_1_1_19"].C == 0 && D["H05010_T_3_5_1"].C > 100000000) ||
                        D["K01000_T_1_1_21"].C == 1 || D["K01000_T_1_1_48"].C == 1) // 普通法人 ||請求書等保存方式を選択しない場合
                    {
                        if (D["H11010_T_3_1_1"].C == 0)
                        {
                            row["C19"] = 0;
                            row["C20"] = 0;
                            row["C21"] = 0;
                            row["C22"] = 0;
                            skipDeduction = true;
                        }
                    }

                    if (!skipDeduction)
                    {
                        // C4 routes C18 into one column: code 1 goes to C19 and code 2 to C20 in
                        // full, while codes 3 and 4 go to C21 and C22 at half through
                        // Utility.RoundDown. Any other code leaves all four at 0. With C18 = 550
                        // and C4 = 3, C21 gets 275.
                        row["C19"] = ((int)row["C4"] == 1) ? (decimal)row["C18"] : 0;
                        row["C20"] = ((int)row["C4"] == 2) ? (decimal)row["C18"] : 0;
                        row["C21"] = ((int)row["C4"] == 3) ? Utility.RoundDown((decimal)row["C18"] * 0.5m, 0) : 0;
                        row["C22"] = ((int)row["C4"] == 4) ? Utility.RoundDown((decimal)row["C18"] * 0.5m, 0) : 0;
                    }
                    // C23 is C10 minus whatever landed in C19 to C22, passed through
                    // Utility.NegativeToZero.
                    row["C23"] = Utility.NegativeToZero((decimal)row["C10"] - (decimal)row["C19"] - (decimal)row["C20"]
                        - (decimal)row["C21"] - (decimal)row["C22"]);
                    // C24 is recalculated only while A_C24 is Immutable, and then it is capped at
                    // C10. Otherwise the value already in the row is kept and is still added to
                    // the totals below.
                    if ((FieldAttribute)row["A_C24"] == FieldAttribute.Immutable)
                    {
                        row["C24"] = Math.Min((decimal)row["C10"], 
                            (decimal)row["C19"] + (decimal)row["C20"] + (decimal)row["C21"] + (decimal)row["C22"]);
                    }
                    // C30 copies C27 only when C28 + C29 is non-zero; values of 5 and −5 give 0.
                    row["C30"] = ((decimal)row["C28"] + (decimal)row["C29"] != 0) ? (decimal)row["C27"] : 0;

                    // Each row adds 20 columns into the matching totals. C26 and H11010_T_1_1_17
                    // take no part, so that total is neither cleared nor summed here.
                    D["H11010_T_1_1_1"].C += (decimal)row["C10"];
                    D["H11010_T_1_1_2"].C += (decimal)row["C11"];
                    D["H11010_T_1_1_3"].C += (decimal)row["C12"];
                    D["H11010_T_1_1_4"].C += (decimal)row["C13"];
                    D["H11010_T_1_1_5"].C += (decimal)row["C14"];
                    D["H11010_T_1_1_6"].C += (decimal)row["C15"];
                    D["H11010_T_1_1_7"].C += (decimal)row["C16"];
                    D["H11010_T_1_1_8"].C += (decimal)row["C17"];
                    D["H11010_T_1_1_9"].C += (decimal)row["C18"];
                    D["H11010_T_1_1_10"].C += (decimal)row["C19"];
                    D["H11010_T_1_1_11"].C += (decimal)row["C20"];
                    D["H11010_T_1_1_12"].C += (decimal)row["C21"];
                    D["H11010_T_1_1_13"].C += (decimal)row["C22"];
                    D["H11010_T_1_1_14"].C += (decimal)row["C23"];
                    D["H11010_T_1_1_15"].C += (decimal)row["C24"];
                    D["H11010_T_1_1_16"].C += (decimal)row["C25"];
                    D["H11010_T_1_1_18"].C += (decimal)row["C27"];
                    D["H11010_T_1_1_19"].C += (decimal)row["C28"];
                    D["H11010_T_1_1_20"].C += (decimal)row["C29"];
                    D["H11010_T_1_1_21"].C += (decimal)row["C30"];

                    // EndEdit closes the edit opened by BeginEdit, so the row's new values are
                    // committed together.
                    row.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Zeroes exactly the 20 totals the loop adds to. Any total added to the loop must also be
        /// cleared here, or it will carry over between calls.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            D_["H11010_T_1_1_1"].C = 0;
            D_["H11010_T_1_1_2"].C = 0;
            D_["H11010_T_1_1_3"].C = 0;
            D_["H11010_T_1_1_4"].C = 0;
            D_["H11010_T_1_1_5"].C = 0;
            D_["H11010_T_1_1_6"].C = 0;
            D_["H11010_T_1_1_7"].C = 0;
            D_["H11010_T_1_1_8"].C = 0;
            D_["H11010_T_1_1_9"].C = 0;
            D_["H11010_T_1_1_10"].C = 0;
            D_["H11010_T_1_1_11"].C = 0;
            D_["H11010_T_1_1_12"].C = 0;
            D_["H11010_T_1_1_13"].C = 0;
            D_["H11010_T_1_1_14"].C = 0;
            D_["H11010_T_1_1_15"].C = 0;
            D_["H11010_T_1_1_16"].C = 0;
            D_["H11010_T_1_1_18"].C = 0;
            D_["H11010_T_1_1_19"].C = 0;
            D_["H11010_T_1_1_20"].C = 0;
            D_["H11010_T_1_1_21"].C = 0;
        }

        #endregion
    }
}
