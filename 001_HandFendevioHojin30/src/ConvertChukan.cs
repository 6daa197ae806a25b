using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 中間申告 (code 2) carried forward: the six-month interim return becomes the final return
    /// (code 1) of the same business year, so no prior-year values move.
    /// </summary>
    public static class ConvertChukan
    {
        /// <summary>The period becomes the whole year that the interim period begins.</summary>
        public static void PreExecute1(DataManager D)
        {
            try
            {
                if (D["X_JIGYONENDOFROMyy"].I != 0)
                {
                    DateTime from = Utility.WarekiToDateTime("平成", D["X_JIGYONENDOFROMyy"].S, D["X_JIGYONENDOFROMmm"].S, D["X_JIGYONENDOFROMdd"].S);
                    ConvertKurikoshi.SetDate(D, "X_JIGYONENDOTO", from.AddYears(1).AddDays(-1));
                }
            }
            catch (Exception e)
            {
                throw new LambdaException("データ変換エラー <ConvertChukan>", e);
            }
        }

        /// <summary>The financial statements' half-year values are cleared; their prior-year values stay.</summary>
        public static void NewDataProc(DataManager D)
        {
            foreach (string table in new[] { "XBRLBS", "XBRLPL", "XBRLSC", "XBRLSE" })
            {
                foreach (DataRow row in D.T.Tables[table].Rows)
                {
                    row["Value"] = string.Empty;
                    row["UserValue"] = string.Empty;
                }
            }
        }

        public static void Execute(DataManager D)
        {
            D["X_SHINKOKUKBNkubunCD"].SS = "1";
            ConvertKurikoshi.FuhyoProc(D);
        }

        /// <summary>An older edition's return is brought up as in a carry-forward.</summary>
        public static void OldExecute(DataManager D)
        {
            ConvertKurikoshi.OldExecute(D);
        }

        public static void PostExecute(DataManager D)
        {
            ConvertKurikoshi.PostExecute(D);
        }
    }
}
