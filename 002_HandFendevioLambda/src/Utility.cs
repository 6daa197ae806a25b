using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace Hand.Fendevio.Lambda
{
    /// <summary>Rounding, dates and data helpers of the calculations and conversions.</summary>
    public static partial class Utility
    {
        private static readonly string[] gengo = { "明治", "大正", "昭和", "平成", "令和" };
        private static readonly int[] gengoBase = { 1867, 1911, 1925, 1988, 2018 };

        /// <summary>Cuts toward zero: digits_ 0 keeps whole units, -n keeps n decimals, n cuts to 10^n.</summary>
        public static decimal RoundDown(decimal value_, int digits_)
        {
            return Scale(decimal.Truncate(Scale(value_, -digits_)), digits_);
        }

        /// <summary>Rounds away from zero, digits_ as in RoundDown.</summary>
        public static decimal RoundUp(decimal value_, int digits_)
        {
            decimal scaled = Scale(value_, -digits_);
            return Scale(scaled < 0 ? decimal.Floor(scaled) : decimal.Ceiling(scaled), digits_);
        }

        private static decimal Scale(decimal value_, int digits_)
        {
            for (; digits_ > 0; digits_--) value_ *= 10;
            for (; digits_ < 0; digits_++) value_ /= 10;
            return value_;
        }

        public static decimal NegativeToZero(decimal value_)
        {
            return value_ < 0 ? 0 : value_;
        }

        public static int NegativeToZero(int value_)
        {
            return value_ < 0 ? 0 : value_;
        }

        /// <summary>a_ / b_, or 0 when b_ is 0.</summary>
        public static decimal CalcDivision(decimal a_, decimal b_)
        {
            return b_ == 0 ? 0 : a_ / b_;
        }

        /// <summary>Whether a calculation may write the field: not when the user has taken it over (DISABLE).</summary>
        public static bool DataFieldInputCheck(DataManager D, string fieldNo_)
        {
            return D[fieldNo_].A != FieldAttribute.DISABLE;
        }

        public static bool DataFieldInputCheck(DataRow row_, string column_)
        {
            return (FieldAttribute)(int)row_["A_" + column_] != FieldAttribute.DISABLE;
        }

        /// <summary>Numbers the rows 1, 2, … in their present order of the column.</summary>
        public static void ResetVIEWIDX(DataTable table_, string column_)
        {
            int index = 1;
            foreach (DataRow row in table_.Select("", column_)) row[column_] = index++;
        }

        /// <summary>Swaps the values and attributes of two fields.</summary>
        public static void ChangeTreeData(DataManager D, string fieldNo1_, string fieldNo2_)
        {
            string value = D[fieldNo1_].S;
            FieldAttribute attribute = D[fieldNo1_].A;
            D[fieldNo1_].SS = D[fieldNo2_].S;
            D[fieldNo1_].A = D[fieldNo2_].A;
            D[fieldNo2_].SS = value;
            D[fieldNo2_].A = attribute;
        }

        /// <summary>Era code (1 明治 … 4 平成, 5 令和) of an era year: 平成 for any year, 0 for none.</summary>
        public static int DefaultGengoSet(int year_)
        {
            return year_ != 0 ? 4 : 0;
        }

        /// <summary>The date of an era date; throws when there is no such date.</summary>
        public static DateTime WarekiToDateTime(string gengo_, int year_, int month_, int day_)
        {
            int index = Array.IndexOf(gengo, gengo_);
            if (index < 0) throw new LambdaException("Utility : 元号 " + gengo_ + " がありません");
            return new DateTime(gengoBase[index] + year_, month_, day_);
        }

        public static DateTime WarekiToDateTime(string gengo_, string year_, string month_, string day_)
        {
            return WarekiToDateTime(gengo_, int.Parse(year_), int.Parse(month_), int.Parse(day_));
        }

        public static DateTime WarekiToDateTime(int gengoCode_, string year_, string month_, string day_)
        {
            if (gengoCode_ < 1 || gengoCode_ > gengo.Length) throw new LambdaException("Utility : 元号コード " + gengoCode_ + " がありません");
            return WarekiToDateTime(gengo[gengoCode_ - 1], year_, month_, day_);
        }

        /// <summary>A year such as "2018" as 平成30年 (the era in force on 1 January); "" if it is no year.</summary>
        public static string SeirekiToWareki(string year_)
        {
            int year;
            if (!int.TryParse(year_, out year) || year <= gengoBase[0]) return "";
            int index = Array.FindLastIndex(gengoBase, b => b < year);
            return gengo[index] + (year - gengoBase[index] == 1 ? "元" : (year - gengoBase[index]).ToString()) + "年";
        }

        /// <summary>
        /// Moves the data of an old return (D.OldT) into D.T: rows of tables the schema has, column by
        /// column; other tables whole. Tables named in skipTables_ stay behind. False if it failed.
        /// </summary>
        public static bool MoveToNewDB(DataManager D, List<string> skipTables_, bool clearOldT_)
        {
            try
            {
                foreach (DataTable old in D.OldT.Tables.Cast<DataTable>().Where(t => skipTables_ == null || !skipTables_.Contains(t.TableName)).ToList())
                {
                    DataTable table = D.T.Tables[old.TableName];
                    if (table == null)
                    {
                        D.T.Tables.Add(old.Copy());
                        continue;
                    }
                    foreach (DataRow oldRow in old.Rows)
                    {
                        DataRow row = table.NewRow();
                        foreach (DataColumn column in old.Columns)
                            if (table.Columns.Contains(column.ColumnName) && !(oldRow[column] is DBNull)) row[column.ColumnName] = oldRow[column];
                        table.Rows.Add(row);
                    }
                }
                if (clearOldT_) D.OldT = new DataSet();
                D.Modified = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Starts a program (through the shell, for a file or URL): false where none can be started.</summary>
        public static bool StartProcess(ProcessStartInfo start_)
        {
            try
            {
                Process.Start(start_);
                return true;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return false;
            }
        }
    }

    /// <summary>The menu of forms (table MainMenu).</summary>
    public static partial class MenuUtility
    {
        /// <summary>Whether the form is shown in the menu of its group (HOJIN, TIHOU …).</summary>
        public static bool IsFormSelected(DataManager D, string formId_, string kubun_)
        {
            DataTable menu = D.T.Tables["MainMenu"];
            return menu != null && menu.Rows.Cast<DataRow>().Any(r => (string)r["ID"] == formId_ && (string)r["KUBUN"] == kubun_ && (bool)r["VISIBLE"]);
        }
    }
}
