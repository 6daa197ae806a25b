/*
 * Prints a multi-row form through one drawing class. That class takes its rows from the table
 * named by the first six characters of the id plus "1", sorted by VIEWIDX. It works out the page
 * count from a per-form rows-per-page value. Two handlers attached to the base class's events then
 * adjust each output field. For the listed field names, the handler appends a bracketed item
 * number read from the current row. For every other field of data kind, it allows printing only on
 * the first page.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintTokubetsu : PrintClass
    {
        public PrintTokubetsu(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The drawing class gets the same id and data manager as this print class, plus the
            // data module name held by PrintHojin.
            drawClasses.Add(new DrawTokubetsu(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        /// <summary>
        /// Holds the row source and page count for the form, and rewrites field output through the
        /// JokenPrint handler.
        /// </summary>
        class DrawTokubetsu : HojinDrawClass
        {
            public DrawTokubetsu(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Form HT0034 fits two rows per page, HT0052 fits four, and every other id fits
                // three.
                int rowsPerPage = id_ == "HT0034" ? 2 : id_ == "HT0052" ? 4 : 3;
                int recCount = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + "1"], string.Empty);
                if (dm_ != null && recCount > 0)
                {
                    // This is the ceiling of recCount divided by rowsPerPage. For example, 7 rows
                    // at 3 per page gives (7 + 2) / 3 = 3 pages. When there are no records,
                    // MaxPageNo keeps whatever value the base class set.
                    base.MaxPageNo = ((recCount + (rowsPerPage - 1)) / rowsPerPage);
                }
                base.DataRows = new System.Data.DataRow[1][];
                // Only one row array exists, so table index 0 is the one JokenPrint reads. The row
                // order follows VIEWIDX, so recno_ counts positions in that sorted order.
                base.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                onJyokenZero += Zero;
                onJudgeJyoken += JokenPrint;
            }
            /// <summary>
            /// Returns false for every field, record number and data manager, whatever the
            /// arguments.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                return false;
            }

            /// <summary>
            /// Outrec_ is passed by reference and changed in place. Its Text[0] is extended, or its
            /// IsPrint flag is set, depending on the field name.
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                int table;
                // 要素１ is read as a 1-based table number and turned into a 0-based index. Text that
                // does not parse as a number falls back to index 0.
                table = int.TryParse(outrec_.FieldName.要素１, out table) ? table - 1 : 0;
                string tempStr;
                switch (outrec_.FieldName.ToString())
                {
                    case "HT0037_D_1_C1":
                        // A suffix is added only when the field already has text. An empty C2 is
                        // shown as a full-width space, which keeps the brackets at a fixed visual
                        // width.
                        if (outrec_.Text[0].Length > 0) outrec_.Text[0] += string.Format("({0})号", base.DataRows[table][recno_]["C2"].ToString() != "" ? base.DataRows[table][recno_]["C2"] : "　");
                        break;
                    case "HT0002_D_1_C26":
                        // The {0,1} alignment pads to a minimum width of one. The value is either
                        // non-empty or a full-width space, so the output matches plain {0}.
                        if (outrec_.Text[0].Length > 0) outrec_.Text[0] += string.Format("({0,1})号", base.DataRows[table][recno_]["C27"].ToString() != "" ? base.DataRows[table][recno_]["C27"] : "　");
                        break;
                    case "HT0038_D_1_C1":
                        if (outrec_.Text[0].Length > 0) outrec_.Text[0] += string.Format("({0,1})号", base.DataRows[table][recno_]["C28"].ToString() != "" ? base.DataRows[table][recno_]["C28"] : "　");
                        break;
                    case "HT0032_D_1_C1":
                        if (outrec_.Text[0].Length > 0) outrec_.Text[0] += string.Format("({0})号", base.DataRows[table][recno_]["C2"].ToString() != "" ? base.DataRows[table][recno_]["C2"] : "　");
                        break;
                    case "HT0006_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            if (base.DataRows[table][recno_]["C2"].ToString() != string.Empty)
                            {
                                // This puts 表 before the bracketed number, unlike the plain "(n)号"
                                // suffixes above.
                                outrec_.Text[0] += string.Format("表({0})号", base.DataRows[table][recno_]["C2"]);
                            }
                            else
                            {
                                outrec_.Text[0] += string.Format("表({0})号", "　");
                            }
                        }
                        break;
                    case "HT0018_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            tempStr = base.DataRows[table][recno_]["C2"].ToString() != string.Empty ? base.DataRows[table][recno_]["C2"].ToString() : "　";

                            outrec_.Text[0] += string.Format("表({0,1})号", tempStr);
                        }
                        break;
                    case "HT0033_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            // C1 of the current row decides how many paragraph numbers follow the
                            // label.
                            tempStr = base.DataRows[table][recno_]["C1"].ToString();
                            switch (tempStr)
                            {
                                case "48条･措令":
                                case "68条の36･措令":
                                    // For these two C1 values only the 1項 number, taken from C44,
                                    // is appended. Any other C1 value gets both 1項 (from C44) and
                                    // 2項 (from C45), each blank replaced by a full-width space.
                                    outrec_.Text[0] += string.Format("1項({0})号", base.DataRows[table][recno_]["C44"].ToString() != "" ? base.DataRows[table][recno_]["C44"] : "　");
                                    break;
                                default:
                                    outrec_.Text[0] += string.Format("1項({0})号･2項({1})号", base.DataRows[table][recno_]["C44"].ToString() != "" ? base.DataRows[table][recno_]["C44"] : "　", base.DataRows[table][recno_]["C45"].ToString() != "" ? base.DataRows[table][recno_]["C45"] : "　");
                                    break;
                            }
                        }
                        break;
                    case "HT0040_D_1_C1":
                        if (outrec_.Text[0].Length > 0) outrec_.Text[0] += string.Format("({0,1})号", base.DataRows[table][recno_]["C24"].ToString() != "" ? base.DataRows[table][recno_]["C24"] : "　");
                        break;
                    case "HT0041_D_1_C37":
                        if (outrec_.Text[0].Length > 0)
                        {
                            // C37 values of "47条第1項" or "68条の34第1項" get no suffix. Any other value
                            // gets the C38 number appended.
                            tempStr = base.DataRows[table][recno_]["C37"].ToString();
                            switch (tempStr)
                            {
                                case "47条第1項":
                                case "68条の34第1項":
                                    break;
                                default:
                                    outrec_.Text[0] += string.Format("({0,1})号", base.DataRows[table][recno_]["C38"].ToString() != "" ? base.DataRows[table][recno_]["C38"] : "　");
                                    break;
                            }
                        }
                        break;
                    case "HT0045_D_1_C1":
                        if (outrec_.Text[0].Length > 0) outrec_.Text[0] += string.Format("表({0})号", base.DataRows[table][recno_]["C2"].ToString() != "" ? base.DataRows[table][recno_]["C2"] : "　");
                        break;
                    case "HT0046_D_1_C1":
                        if (outrec_.Text[0].Length > 0) outrec_.Text[0] += string.Format("({0})号", base.DataRows[table][recno_]["C2"].ToString() != "" ? base.DataRows[table][recno_]["C2"] : "　");
                        break;
                    case "HT0048_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            // Unlike the other cases, this one matches on the field's own text
                            // rather than a row column. Only the labels "43条の2" and "68条の17"
                            // receive "第(n)項" from C2, and other texts are left unchanged.
                            switch (outrec_.Text[0])
                            {
                                case "43条の2":
                                case "68条の17":
                                    outrec_.Text[0] += string.Format("第({0})項", base.DataRows[table][recno_]["C2"].ToString() != "" ? base.DataRows[table][recno_]["C2"] : "　");
                                    break;
                            }
                        }
                        break;
                    default:
                        // Only fields of data kind are affected here. Other kinds keep their
                        // IsPrint flag as it was set before this handler ran.
                        switch (outrec_.FieldName._データ種類)
                        {
                            case DataKind.Data:
                                // A data field not named above prints on page 1 only. On pages 2
                                // and later IsPrint becomes false, so the value is not repeated.
                                outrec_.IsPrint = base.CurPageNo.Equals(1);
                                break;
                        }
                        break;
                }

            }
        }
    }
}
