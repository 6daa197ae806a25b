/*
 * Prints a form from table H060901, sorted by VIEWIDX, at five rows per page. The constructor
 * always adds a first-page drawer. When the table has more than five records it also adds a
 * continuation drawer, whose page count comes from the static record count set just before that
 * drawer is built. The count is static and shared by all instances, so each constructor call
 * overwrites it. The first-page drawer also hooks a zero rule over H06090 fields, and both drawers
 * hook empty field-condition handlers.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30 {
    internal class PrintH06390 :PrintClass {
        /// <summary>
        /// Rows per page; both drawers use this value.
        /// </summary>
        static readonly int _row1 = 5; //1ページに表示する行数
        public PrintH06390(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawH06390(id_, PrintHojin.PRINTDATADLL, dm_));
            //データ数
            if (dm_ != null) {
                _RowsCount = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables["H060901"], string.Empty);
                //5行より多い時
                if (_RowsCount > _row1) {
                    this.drawClasses.Add(new DrawH06390_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
                }
            }
        }
        /// <summary>
        /// Static, so DrawH06390_1 reads the value while its constructor runs.
        /// </summary>
        private static int _RowsCount;
        class DrawH06390 : HojinDrawClass {
            public DrawH06390(string id_, 
                              string printdll_, 
                              DataManager dm_) : 
                base(id_, printdll_, dm_) {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["H060901"].Select(string.Empty, "VIEWIDX");
                this.onJyokenZero += this.Zero;
                this.onJudgeJyoken += this.JyokenPrint;
            }
            private bool Zero(
                FieldNameClass fieldname_,
                DataManager dm_,
                int recno_) {
                switch (fieldname_.ToString()) {
                	case "H06090_T_1_1_12":
                	case "H06090_T_1_1_18":
                		return dm_["H06090_T_1_1_13"].C != 0;
                	case "H06090_T_2_4_1":
                    case "H06090_T_2_4_2":
                    case "H06090_T_2_4_3":
                        // Picks the source by 要素３ plus one: a 要素３ of "2" reads H06090_T_2_2_3.
                        // int.Parse throws if 要素３ is not a number.
                        return dm_[string.Format("H06090_T_2_2_{0}", int.Parse(fieldname_.要素３) + 1)].C != 0;
                    case "H06090_T_2_4_4":
                		// The total field prints a zero when either T_2_2_3 or T_2_2_4 is nonzero.
                		return dm_["H06090_T_2_2_3"].C != 0 || dm_["H06090_T_2_2_4"].C != 0;
                    default:
                        return false;
                }
            }

			public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
			}
        } //end of DrawH06390

        class DrawH06390_1 : HojinDrawClass {
            public DrawH06390_1(string id_, 
                                string printdll_, 
                                DataManager dm_) : 
                base(id_, printdll_, dm_) {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["H060901"].Select(string.Empty, "VIEWIDX");
                // Counts the pages for rows after the first five: 12 records give (12 - 1) / 5 = 2
                // pages for 7 rows, and 10 records give 1 page.
                this.MaxPageNo = (_RowsCount - 1) / _row1;
                this.onJudgeJyoken += this.JyokenPrint;
            }

            public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
            }
        } //end of DrawH06390_1
    }
}
