/*
 * Prints a form from table H065201, sorted by VIEWIDX, at five rows per page. The constructor
 * always adds a first-page drawer carrying a zero rule. When more than five records exist, it also
 * adds a continuation drawer whose page count uses the static record count stored just before.
 * That count is shared by all instances, and each constructor call replaces it.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30 {
    internal class PrintH06520 : PrintClass {
        static readonly int _row1 = 5;	  //1ページに表示する行数
        /// <summary>
        /// Set by the constructor before DrawH06520_1 is built, and read by that drawer's
        /// constructor.
        /// </summary>
        static int _RowsCount;

        public PrintH06520(string id_, 
                           DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawH06520(id_, PrintHojin.PRINTDATADLL, dm_));
            //データ数
            if (dm_ != null) {
                _RowsCount = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables["H065201"], string.Empty);
                //5行より多い時
                if (_RowsCount > _row1) {
                    this.drawClasses.Add(new DrawH06520_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
                }
            }
        }

        class DrawH06520 : HojinDrawClass {
            public DrawH06520(string id_, 
                              string printdll_, 
                              DataManager dm_) : 
                base(id_, printdll_, dm_) {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["H065201"].Select(string.Empty, "VIEWIDX");
                this.onJyokenZero += this.Zero;
            }

			private bool Zero(FieldNameClass fieldname_,
							  DataManager dm_,
							  int recno_) {
				switch (fieldname_.ToString()) {
					// Fields 9 and 11 share field 10 as their source.
					case "H06520_T_1_1_9":
					case "H06520_T_1_1_11":
						return	dm_["H06520_T_1_1_10"].C != 0;
					case "H06520_T_2_4_2":
					case "H06520_T_2_4_3":
                        // Uses 要素３ directly as the source index: a 要素３ of "3" reads
                        // H06520_T_2_2_3.
                        return	dm_[string.Format("H06520_T_2_2_{0}", fieldname_.要素３)].C != 0;
					// Field 5 follows only T_2_2_4, while field 6 prints a zero when either
					// T_2_2_3 or T_2_2_4 is nonzero.
					case "H06520_T_2_4_5":
						return	dm_["H06520_T_2_2_4"].C != 0;
					case "H06520_T_2_4_6":
						return	dm_["H06520_T_2_2_3"].C != 0 || dm_["H06520_T_2_2_4"].C != 0;
                    default:
                        return false;
				}
			}
        } //end of DrawH06520

        class DrawH06520_1 : HojinDrawClass {
            public DrawH06520_1(string id_, 
                                string printdll_, 
                                DataManager dm_) : 
                base(id_, printdll_, dm_) {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["H065201"].Select(string.Empty, "VIEWIDX");
                // Extra pages at five rows each: 16 records give (16 - 1) / 5 = 3 pages for the 11
                // rows after the first five.
                this.MaxPageNo = (_RowsCount - 1) / _row1;
            }
        } //end of DrawH06520_1
    }
}
