/*
 * Turns a return into the next period's return by rewriting fields and tables held in the
 * DataManager. Execute moves the business period on by a year, first copying the old dates into
 * K01000_T_2_1_1 to _6, and rewrites the filing category code. It then moves the H06260 lists into
 * their prior-period rows and deletes this period's amounts. SetDate writes each new date back as
 * three 平成 string fields. FuhyoProc runs only after those steps succeed; it flags eight fields for
 * deletion and blanks or zeroes chosen columns in every row of a fixed set of schedule tables.
 * Both methods wrap any failure in a LambdaException with the same message.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using System.Data.SqlTypes;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 繰越/中間申告処理プログラム  内容:データ変換処理前処理
    /// </summary>
    public partial class ConvertKurikoshi
    {
        /// <summary>
        /// Makes the next period's return: the period moves on a year, the current one becoming the
        /// prior period (K01000_T_2_1_*), unless a Genkagyo return took its next period in
        /// PreExecute1; a provisional (27) or amended return becomes a final one (1); what the
        /// PreExecute1 lists carried leaves this period's own entries; then the schedules are reset (FuhyoProc).
        /// </summary>
        public static void Execute(DataManager D)
        {
            // The try covers only the period, category and carry-over steps. A failure here is
            // rethrown as LambdaException, so the FuhyoProc call after the block is never reached
            // and no schedule table is reset.
            try
            {
                // This reads the category code before it is rewritten further down. An end year of
                // 0 leaves all six period fields and K01000_T_2_1_* untouched.
                if (D["X_SHINKOKUKBNkubunCD"].I != (int)ShinkokuKbn.Genkagyo && D["X_JIGYONENDOTOyy"].I != 0)
                {
                    // The old end date is read from three strings as a 平成 date. The new start is
                    // the following day. For example, an old end of 平成 30/3/31 gives a start of 平成
                    // 30/4/1.
                    DateTime from = Utility.WarekiToDateTime("平成", D["X_JIGYONENDOTOyy"].S, D["X_JIGYONENDOTOmm"].S, D["X_JIGYONENDOTOdd"].S).AddDays(1);
                    // The copy runs before either SetDate call, because SetDate overwrites the
                    // same X_JIGYONENDO fields. The order of this array fixes the target index: i
                    // = 3 puts X_JIGYONENDOTOyy into K01000_T_2_1_4.
                    string[] period = { "FROMyy", "FROMmm", "FROMdd", "TOyy", "TOmm", "TOdd" };
                    for (int i = 0; i < period.Length; i++) D["K01000_T_2_1_" + (i + 1)].SS = D["X_JIGYONENDO" + period[i]].S;
                    SetDate(D, "X_JIGYONENDOFROM", from);
                    // The new end is one year after the new start, less one day. A start of 4/1
                    // therefore ends on 3/31 of the following year.
                    SetDate(D, "X_JIGYONENDOTO", from.AddYears(1).AddDays(-1));
                }
                // Both 27 and the amended code become "1". Because this runs after the period
                // step, that step used the code as it was on entry, while the H06260 and H06340
                // checks below see the rewritten code.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27 || D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKbn.Syuusei)
                {
                    D["X_SHINKOKUKBNkubunCD"].SS = "1";
                }
                // What PreExecuteCalculateH06260 carried: its list becomes the new period's prior rows, from which
                // CalculateH06260 builds the list again, and this period's own loss (T_1_11_4 gives T_6_2_4) leaves.
                if (!D.IsOldEdition && D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKbn.Genkagyo)
                {
                    // Each m handles one block of eight numbers. For m = 1 and k = 0, 1, 2, 4, 5,
                    // 6, fields T_6_1_18 to _20 and _22 to _24 take T_6_6_10 to _12 and _14 to
                    // _16. T_6_2_2 takes T_6_7_2, and T_6_3_2 takes T_6_8_2.
                    for (int m = 0; m < 3; m++)
                    {
                        // Offsets 3 and 7 in each block of eight are not in the list, so T_6_1_13,
                        // _17, _21, _25, _29 and _33 keep their values. For m = 0, T_6_1_10 takes
                        // T_6_6_2 and T_6_1_16 takes T_6_6_8.
                        foreach (int k in new[] { 0, 1, 2, 4, 5, 6 }) D["H06260_T_6_1_" + (10 + 8 * m + k)].SS = D["H06260_T_6_6_" + (2 + 8 * m + k)].S;
                        D["H06260_T_6_2_" + (1 + m)].SS = D["H06260_T_6_7_" + (1 + m)].S;
                        D["H06260_T_6_3_" + (1 + m)].SS = D["H06260_T_6_8_" + (1 + m)].S;
                    }
                    // The loop only filled columns 1 to 3 of T_6_2 and T_6_3. The fourth column of
                    // each is removed here, together with all four T_1_11 fields, after the copy
                    // has read everything it needs.
                    foreach (string field in new[] { "H06260_T_1_11_1", "H06260_T_1_11_2", "H06260_T_1_11_3", "H06260_T_1_11_4", "H06260_T_6_2_4", "H06260_T_6_3_4" }) D.DeleteValue(field);
                }
                // What PreExecuteCalculateH06340 carried into its list: this period's amount and the field it was read from.
                if (D.IsOldEdition || D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKbn.Genkagyo)
                {
                    // The comparison is exact. Any other value of H06310_T_5_1_1, including an
                    // empty one, clears H06320_T_1_1_1, and the H06310 field is kept.
                    D.DeleteValue(D["H06310_T_5_1_1"].S == "選択" ? "H06310_T_1_1_1" : "H06320_T_1_1_1");
                    D.DeleteValue("H06340_T_3_1_1");
                }
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception. FuhyoProc uses the same
                // message, so the inner exception is what tells the two steps apart.
                throw new LambdaException("データ変換エラー <ConvertKurikoshi>", e);
            }
            // This runs outside the try and only after every step above completed. Its own
            // failures are wrapped inside FuhyoProc.
            FuhyoProc(D);
        }

        /// <summary>Writes a date as the 平成 year, month and day of field_ (X_JIGYONENDOFROM…).</summary>
        internal static void SetDate(DataManager D, string field_, DateTime date_)
        {
            // The year is written as the difference between date_'s year and the year
            // WarekiToDateTime returns for 平成 0/1/1. It is never padded or clamped, so the result
            // is only as right as that base year.
            D[field_ + "yy"].SS = (date_.Year - Utility.WarekiToDateTime("平成", 0, 1, 1).Year).ToString();
            // ToString gives no leading zero: April is written "4" and the 1st is written "1".
            // These are the same kind of strings that Execute reads back through WarekiToDateTime.
            D[field_ + "mm"].SS = date_.Month.ToString();
            D[field_ + "dd"].SS = date_.Day.ToString();
        }


        /// <summary>
        /// Resets the schedules for a new period. It flags eight fields with the DELETE attribute,
        /// then rewrites named columns in every row of each listed table. Rows are kept, so row
        /// counts do not change. Columns not named here keep their values.
        /// </summary>
        public static void FuhyoProc(DataManager D)
        {
            // Each table must exist in D.T. If one is missing, the DataSet indexer returns null
            // and the Rows access throws. That is wrapped below, and the tables already cleared
            // stay cleared.
            try
            {
                // These fields are marked through their attribute rather than deleted with
                // DeleteValue as Execute does. Their current values are not touched here.
                D["HT0002_T_1_1_7"].A = FieldAttribute.DELETE;
                D["HT0043_T_1_1_7"].A = FieldAttribute.DELETE;
                D["HT0006_T_1_1_7"].A = FieldAttribute.DELETE;
                D["HT0045_T_1_1_7"].A = FieldAttribute.DELETE;
                D["HT0034_T_1_1_7"].A = FieldAttribute.DELETE;
                D["HT0049_T_1_1_7"].A = FieldAttribute.DELETE;
                D["HT0051_T_1_1_7"].A = FieldAttribute.DELETE;
                D["HT0052_T_1_1_7"].A = FieldAttribute.DELETE;

                // HT00371 keeps C3, C9, C13, C19 and every column above C23 other than C39, C44
                // and C48 to C50.
                foreach (DataRow row in D.T.Tables["HT00371"].Rows)
                {
                    // With BeginEdit, the row's change events and constraint checks run once at
                    // EndEdit instead of after every column. A failing check throws at EndEdit,
                    // which the catch wraps.
                    row.BeginEdit();
                    // Text columns get an empty string and numeric ones get 0. Each value has to
                    // fit its DataColumn type, because storing an empty string in a numeric column
                    // throws and stops the remaining tables.
                    row["C1"] = string.Empty;
                    row["C2"] = string.Empty;
                    row["C4"] = string.Empty;
                    row["C5"] = string.Empty;
                    row["C6"] = string.Empty;
                    row["C7"] = string.Empty;
                    row["C8"] = string.Empty;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C14"] = 0;
                    row["C15"] = 0;
                    row["C16"] = 0;
                    row["C17"] = string.Empty ;
                    row["C18"] = 0 ;
                    row["C20"] = string.Empty;
                    row["C21"] = string.Empty;
                    row["C22"] = string.Empty;
                    row["C23"] = string.Empty;
                    row["C39"] = 0;
                    row["C44"] = string.Empty;
                    row["C48"] = string.Empty;
                    row["C49"] = string.Empty;
                    row["C50"] = 0;
                    row.EndEdit();
                }
                // In this table "" is used, which is the same value as string.Empty. C7, C11, C17,
                // C20, C26 and C30 to C32 are left as they are.
                foreach (DataRow row in D.T.Tables["HT00551"].Rows)
                {
                    row.BeginEdit();
                    row["C1"] = "";
                    row["C2"] = "";
                    row["C3"] = "";
                    row["C4"] = "";
                    row["C5"] = "";
                    row["C6"] = "";
                    row["C8"] = 0;
                    row["C9"] = 0;
                    row["C10"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = 0;
                    row["C15"] = "";
                    row["C16"] = 0;
                    row["C18"] = "";
                    row["C19"] = "";
                    row["C21"] = 0;
                    row["C22"] = 0;
                    row["C23"] = 0;
                    row["C24"] = "";
                    row["C25"] = "";
                    row["C27"] = 0;
                    row["C28"] = 0;
                    row["C29"] = 0;
                    row["C33"] = "";
                    row.EndEdit();
                }
                // C17, C18, C22, C23 and C25 are not reset in HT00021.
                foreach (DataRow row in D.T.Tables["HT00021"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = string.Empty;
                    row["C6"]  = 0;
                    row["C7"]  = 0;
                    row["C8"]  = 0;
                    row["C9"]  = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = string.Empty;
                    row["C15"] = 0;
                    row["C16"] = string.Empty;
                    row["C19"] = string.Empty;
                    row["C20"] = 0;
                    row["C21"] = string.Empty;
                    row["C24"] = string.Empty;
                    row["C26"] = string.Empty;
                    row["C27"] = string.Empty;
                    row.EndEdit();
                }

                // HT00461 keeps C3, C18, C20 and C28 to C35.
                foreach (DataRow row in D.T.Tables["HT00461"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = string.Empty;
                    row["C6"]  = string.Empty;
                    row["C7"]  = string.Empty;
                    row["C8"]  = 0;
                    row["C9"]  = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = 0;
                    row["C15"] = 0;
                    row["C16"] = string.Empty;
                    row["C17"] = 0;
                    row["C19"] = string.Empty;
                    row["C21"] = string.Empty;
                    row["C22"] = 0;
                    row["C23"] = 0;
                    row["C24"] = 0;
                    row["C25"] = 0;
                    row["C26"] = string.Empty;
                    row["C27"] = string.Empty;
                    row["C36"] = 0;
                    row["C37"] = 0;
                    row["C38"] = 0;
                    row.EndEdit();
                }
                // HT00381 leaves C6, C10, C17, C19 and C25 to C27 alone.
                foreach (DataRow row in D.T.Tables["HT00381"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = string.Empty;
                    row["C7"]  = 0;
                    row["C8"]  = 0;
                    row["C9"]  = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = string.Empty;
                    row["C15"] = 0;
                    row["C16"] = string.Empty;
                    row["C18"] = string.Empty;
                    row["C20"] = 0;
                    row["C21"] = 0;
                    row["C22"] = 0;
                    row["C23"] = string.Empty;
                    row["C24"] = string.Empty;
                    row["C28"] = string.Empty;
                    row["C32"] = 0;
                    row["C33"] = 0;
                    row["C34"] = 0;
                    row.EndEdit();
                }
                // HT00531 leaves C6, C10, C18, C20 and C24.
                foreach (DataRow row in D.T.Tables["HT00531"].Rows)
                {
                    row.BeginEdit();
                    row["C1"] = string.Empty;
                    row["C2"] = string.Empty;
                    row["C3"] = string.Empty;
                    row["C4"] = string.Empty;
                    row["C5"] = string.Empty;
                    row["C7"] = 0;
                    row["C8"] = 0;
                    row["C9"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = string.Empty;
                    row["C15"] = 0;
                    row["C16"] = 0;
                    row["C17"] = string.Empty;
                    row["C19"] = string.Empty;
                    row["C21"] = 0;
                    row["C22"] = 0;
                    row["C23"] = 0;
                    row["C25"] = 0;
                    row["C26"] = 0;
                    row["C27"] = 0;
                    row["C28"] = 0;
                    row["C29"] = string.Empty;
                    row["C30"] = string.Empty;
                    row.EndEdit();
                }
                // In HT00491 only C16 is skipped below C30.
                foreach (DataRow row in D.T.Tables["HT00491"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = 0;
                    row["C6"]  = 0;
                    row["C7"]  = 0;
                    row["C8"]  = 0;
                    row["C9"]  = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = string.Empty;
                    row["C14"] = 0;
                    row["C15"] = string.Empty;
                    row["C17"] = string.Empty;
                    row["C18"] = 0;
                    row["C19"] = 0;
                    row["C20"] = 0;
                    row["C21"] = 0;
                    row["C22"] = 0;
                    row["C23"] = 0;
                    row["C24"] = 0;
                    row["C25"] = 0;
                    row["C26"] = string.Empty;
                    row["C27"] = string.Empty;
                    row["C28"] = 0;
                    row["C29"] = string.Empty;
                    row.EndEdit();
                }
                // In HT00431, C5, C9, C15 and C18 keep their values.
                foreach (DataRow row in D.T.Tables["HT00431"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C6"]  = 0;
                    row["C7"]  = 0;
                    row["C8"]  = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = string.Empty;
                    row["C14"] = 0;
                    row["C16"] = string.Empty;
                    row["C17"] = string.Empty;
                    row["C19"] = 0;
                    row["C20"] = 0;
                    row["C21"] = 0;
                    row["C22"] = string.Empty;
                    row.EndEdit();
                }
                // HT00511 keeps C7, C11, C18, C20 and C25.
                foreach (DataRow row in D.T.Tables["HT00511"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = string.Empty;
                    row["C6"]  = string.Empty;
                    row["C8"]  = 0;
                    row["C9"]  = 0;
                    row["C10"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = 0;
                    row["C15"] = string.Empty;
                    row["C16"] = 0;
                    row["C17"] = 0;
                    row["C19"] = string.Empty;
                    row["C21"] = 0;
                    row["C22"] = 0;
                    row["C23"] = 0;
                    row["C24"] = string.Empty;
                    row["C26"] = 0;
                    row["C27"] = 0;
                    row["C28"] = 0;
                    row["C29"] = string.Empty;
                    row["C30"] = string.Empty;
                    row.EndEdit();
                }
                // HT00561 keeps C5, C9, C15 and C17.
                foreach (DataRow row in D.T.Tables["HT00561"].Rows)
                {
                    row.BeginEdit();
                    row["C1"] = "";
                    row["C2"] = "";
                    row["C3"] = "";
                    row["C4"] = "";
                    row["C6"] = 0;
                    row["C7"] = 0;
                    row["C8"] = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = "";
                    row["C14"] = 0;
                    row["C16"] = "";
                    row["C18"] = 0;
                    row["C19"] = 0;
                    row["C20"] = 0;
                    row["C21"] = 0;
                    row["C22"] = "";
                    row["C23"] = "";
                    row["C24"] = "";
                    row.EndEdit();
                }
                // HT00061 keeps C7, C19, C20, C22 and C27 to C40.
                foreach (DataRow row in D.T.Tables["HT00061"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = string.Empty;
                    row["C6"]  = string.Empty;
                    row["C8"]  = string.Empty;
                    row["C9"]  = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = 0;
                    row["C15"] = 0;
                    row["C16"] = 0;
                    row["C17"] = string.Empty;
                    row["C18"] = 0;
                    row["C21"] = 0;
                    row["C23"] = string.Empty;
                    row["C24"] = string.Empty;
                    row["C25"] = string.Empty;
                    row["C26"] = string.Empty;
                    row["C41"] = string.Empty;
                    row.EndEdit();
                }
                // HT00481 clears the most columns of any table here, C1 to C37, and keeps only
                // C17.
                foreach (DataRow row in D.T.Tables["HT00481"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = string.Empty;
                    row["C6"]  = 0;
                    row["C7"]  = 0;
                    row["C8"]  = 0;
                    row["C9"]  = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = string.Empty;
                    row["C15"] = 0;
                    row["C16"] = string.Empty;
                    row["C18"] = string.Empty;
                    row["C19"] = 0;
                    row["C20"] = 0;
                    row["C21"] = 0;
                    row["C22"] = 0;
                    row["C23"] = string.Empty;
                    row["C24"] = 0;
                    row["C25"] = 0;
                    row["C26"] = 0;
                    row["C27"] = 0;
                    row["C28"] = 0;
                    row["C29"] = 0;
                    row["C30"] = 0;
                    row["C31"] = 0;
                    row["C32"] = string.Empty;
                    row["C33"] = 0;
                    row["C34"] = 0;
                    row["C35"] = 0;
                    row["C36"] = 0;
                    row["C37"] = string.Empty;
                    row.EndEdit();
                }
                // HT00521 keeps C5, C9, C20, C23 and C27.
                foreach (DataRow row in D.T.Tables["HT00521"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C6"]  = 0;
                    row["C7"]  = 0;
                    row["C8"]  = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = string.Empty;
                    row["C15"] = 0;
                    row["C16"] = string.Empty;
                    row["C17"] = 0;
                    row["C18"] = 0;
                    row["C19"]= string.Empty;
                    row["C21"] = string.Empty;
                    row["C22"] = string.Empty;
                    row["C24"] = 0;
                    row["C25"] = 0;
                    row["C26"] = 0;
                    row["C28"] = string.Empty;
                    row.EndEdit();
                }
                // C32 is set first and C34 before C29. Within one BeginEdit/EndEdit the order of
                // these assignments has no effect.
                foreach (DataRow row in D.T.Tables["HT00071"].Rows)
                {
                    row.BeginEdit();
                    row["C32"] = string.Empty;
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = string.Empty;
                    row["C6"]  = 0;
                    row["C7"]  = 0;
                    row["C8"]  = 0;
                    row["C9"]  = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = string.Empty;
                    row["C15"] = 0;
                    row["C16"] = string.Empty;
                    row["C18"] = string.Empty;
                    row["C19"] = 0;
                    row["C20"] = string.Empty;
                    row["C21"] = 0;
                    row["C22"] = 0;
                    row["C23"] = 0;
                    row["C24"] = 0;
                    row["C25"] = 0;
                    row["C26"] = 0;
                    row["C27"] = 0;
                    row["C28"] = 0;
                    row["C34"] = string.Empty;
                    row["C29"] = string.Empty;
                    row.EndEdit();
                }
                // HT00151 keeps C2, C5 and C15 to C17.
                foreach (DataRow row in D.T.Tables["HT00151"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C6"]  = 0;
                    row["C7"]  = 0;
                    row["C8"]  = 0;
                    row["C9"]  = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = 0;
                    row["C18"] = string.Empty;
                    row["C19"] = 0;
                    row["C20"] = 0;
                    row["C21"] = 0;
                    row["C22"] = 0;
                    row["C23"] = string.Empty;
                    row.EndEdit();
                }
                // HT00501 keeps C7, C11, C17 and C19.
                foreach (DataRow row in D.T.Tables["HT00501"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = string.Empty;
                    row["C6"]  = string.Empty;
                    row["C8"]  = 0;
                    row["C9"]  = 0;
                    row["C10"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = 0;
                    row["C15"] = string.Empty;
                    row["C16"] = 0;
                    row["C18"] = string.Empty;
                    row["C20"] = 0;
                    row["C21"] = 0;
                    row["C22"] = 0;
                    row["C23"] = string.Empty;
                    row["C24"] = string.Empty;
                    row.EndEdit();
                }
                // HT00571 keeps C6, C10, C16 and C18.
                foreach (DataRow row in D.T.Tables["HT00571"].Rows)
                {
                    row.BeginEdit();
                    row["C1"] = "";
                    row["C2"] = "";
                    row["C3"] = "";
                    row["C4"] = "";
                    row["C5"] = "";
                    row["C7"] = 0;
                    row["C8"] = 0;
                    row["C9"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = "";
                    row["C15"] = 0;
                    row["C17"] = "";
                    row["C19"] = 0;
                    row["C20"] = 0;
                    row["C21"] = 0;
                    row["C22"] = "";
                    row.EndEdit();
                }
                // C43 is written in the middle of the sequence. As with HT00071, the order inside
                // one edit does not matter.
                foreach (DataRow row in D.T.Tables["HT00181"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = string.Empty;
                    row["C6"]  = string.Empty;
                    row["C7"]  = string.Empty;
                    row["C8"]  = string.Empty;
                    row["C9"]  = string.Empty;
                    row["C10"] = string.Empty;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = 0;
                    row["C15"] = 0;
                    row["C16"] = 0;
                    row["C17"] = 0;
                    row["C18"] = 0;
                    row["C19"] = string.Empty;
                    row["C20"] = 0;
                    row["C21"] = 0;
                    row["C22"] = 0;
                    row["C24"] = string.Empty;
                    row["C25"] = 0;
                    row["C26"] = string.Empty;
                    row["C27"] = 0;
                    row["C28"] = 0;
                    row["C29"] = 0;
                    row["C30"] = string.Empty;
                    row["C43"] = 0;
                    row["C31"] = 0;
                    row["C32"] = string.Empty;
                    row["C33"] = string.Empty;
                    row.EndEdit();
                }
                // From here through HT00331, each table has a single numeric column zeroed, and
                // the rest of each row is kept as it is.
                foreach (DataRow row in D.T.Tables["HT00451"].Rows)
                {
                    row.BeginEdit();
                    row["C20"] = 0;
                    row.EndEdit();
                }
                // HT00191 keeps C17, C18 and C20 to C29.
                foreach (DataRow row in D.T.Tables["HT00191"].Rows)
                {
                    row.BeginEdit();
                    row["C1"] = string.Empty;
                    row["C2"] = string.Empty;
                    row["C3"] = string.Empty;
                    row["C4"] = string.Empty;
                    row["C5"] = string.Empty;
                    row["C6"] = string.Empty;
                    row["C7"] = 0;
                    row["C8"] = 0;
                    row["C9"] = 0;
                    row["C10"] = 0;
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C14"] = 0;
                    row["C15"] = string.Empty;
                    row["C16"] = 0;
                    row["C19"] = string.Empty;
                    row["C30"] = string.Empty;
                    row["C31"] = string.Empty;
                    row["C32"] = string.Empty;
                    row.EndEdit();
                }
                foreach (DataRow row in D.T.Tables["HT00241"].Rows)
                {
                    row.BeginEdit();
                    row["C19"] = 0;
                    row.EndEdit();
                }
                foreach (DataRow row in D.T.Tables["HT00401"].Rows)
                {
                    row.BeginEdit();
                    row["C13"] = 0;
                    row.EndEdit();
                }
                foreach (DataRow row in D.T.Tables["HT00411"].Rows)
                {
                    row.BeginEdit();
                    row["C15"] = 0;
                    row.EndEdit();
                }
                foreach (DataRow row in D.T.Tables["HT00541"].Rows)
                {
                    row.BeginEdit();
                    row["C14"] = 0;
                    row.EndEdit();
                }
                foreach (DataRow row in D.T.Tables["HT00581"].Rows)
                {
                    row.BeginEdit();
                    row["C11"] = 0;
                    row.EndEdit();
                }
                foreach (DataRow row in D.T.Tables["HT00321"].Rows)
                {
                    row.BeginEdit();
                    row["C17"] = 0;
                    row.EndEdit();
                }
                foreach (DataRow row in D.T.Tables["HT00331"].Rows)
                {
                    row.BeginEdit();
                    row["C23"] = 0;
                    row.EndEdit();
                }
                // Besides clearing values, every row gets A_C24 set to FieldAttribute.DELETE. This
                // is the row-level counterpart of the eight field flags above. C24 itself keeps
                // its value.
                foreach (DataRow row in D.T.Tables["HT00341"].Rows)
                {
                    row.BeginEdit();
                    row["C1"]  = string.Empty;
                    row["C2"]  = string.Empty;
                    row["C3"]  = string.Empty;
                    row["C4"]  = string.Empty;
                    row["C5"]  = string.Empty;
                    row["C6"]  = string.Empty;
                    row["C7"]  = string.Empty;
                    row["C8"]  = string.Empty;
                    row["C9"]  = string.Empty;
                    row["C10"] = string.Empty;
                    row["C11"] = string.Empty;
                    row["C12"] = string.Empty;
                    row["C13"] = 0;
                    row["C14"] = 0;
                    row["C15"] = 0;
                    row["C16"] = 0;
                    row["C17"] = 0;
                    row["C18"] = 0;
                    row["C19"] = 0;
                    row["C20"] = 0;
                    row["C21"] = string.Empty;
                    row["C22"] = 0;
                    row["C23"] = 0;
                    row["C25"] = 0;
                    row["C27"] = string.Empty;
                    row["C28"] = 0;
                    row["C29"] = string.Empty;
                    row["C30"] = string.Empty;
                    row["C31"] = string.Empty;
                    row["C32"] = string.Empty;
                    row["C33"] = string.Empty;
                    row["A_C24"] = FieldAttribute.DELETE;
                    row.EndEdit();
                }
                // This runs last, so it happens only once every table above has been reset. It is
                // the one place that calls DeleteField instead of DeleteValue.
                D.DeleteField("HT0026_T_1_1_9");
            }
            catch (Exception e)
            {
                // This uses the same message as Execute. The inner exception shows which table or
                // field failed.
                throw new LambdaException("データ変換エラー <ConvertKurikoshi>", e);
            }
        }
    }
}
