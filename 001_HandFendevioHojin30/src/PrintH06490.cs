/*
 * Prints a form from table H064901, sorted by VIEWIDX, at five rows per page. The constructor
 * always adds a first-page drawer carrying a zero rule. When the table has more than five records,
 * it also adds a continuation drawer sized from the static record count stored just before it is
 * built. The count is static, so every constructor call replaces it for all instances.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30 {
	internal class PrintH06490 : PrintClass {
		static readonly int _row1 = 5;
		static int _RowsCount;

		public PrintH06490(string id_, DataManager dm_)
			: base(id_, dm_) {
            drawClasses.Add(new DrawH06490(id_, PrintHojin.PRINTDATADLL, dm_));
            //データ数
            if (dm_ != null) {
                _RowsCount = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables["H064901"], string.Empty);
                //5行より多い時
                if (_RowsCount > _row1) {
                    this.drawClasses.Add(new DrawH06490_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
                }
            }
        }

		class DrawH06490 : HojinDrawClass {
			public DrawH06490(string id_,
							  string printdll_,
							  DataManager dm_) :
				base(id_, printdll_, dm_) {
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = dm_.T.Tables["H064901"].Select(string.Empty, "VIEWIDX");
				this.onJyokenZero += this.Zero;
			}

			private bool Zero(FieldNameClass fieldname_,
							  DataManager dm_,
							  int recno_) {
				switch (fieldname_.ToString()) {
					// Fields 8 and 10 share field 9 as their source.
					case "H06490_T_1_1_8":
					case "H06490_T_1_1_10":
						return	dm_["H06490_T_1_1_9"].C != 0;
                    case "H06490_T_2_4_1":
                    case "H06490_T_2_4_2":
                    case "H06490_T_2_4_3":
                        // Picks the source field from 要素３ plus one: a 要素３ of 1 reads
                        // H06490_T_2_2_2. Convert.ToInt32 turns a null 要素３ into 0 and throws on
                        // other non-numeric text.
                        return dm_[string.Format("H06490_T_2_2_{0}", Convert.ToInt32(fieldname_.要素３) + 1)].C != 0;
                    case "H06490_T_2_4_4":
						// Field 4 prints a zero when T_2_2_3 or T_2_2_4 is nonzero.
						return	dm_["H06490_T_2_2_3"].C != 0 || dm_["H06490_T_2_2_4"].C != 0;
                    default:
                      return false;  
				}
			}
		}//end of DrawH06490

        class DrawH06490_1 : HojinDrawClass {
            public DrawH06490_1(string id_,
                              string printdll_,
                              DataManager dm_) :
                base(id_, printdll_, dm_) {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["H064901"].Select(string.Empty, "VIEWIDX");
                // Continuation pages at five rows each: 11 records give (11 - 1) / 5 = 2 pages for
                // the 6 rows after the first five.
                this.MaxPageNo = (_RowsCount - 1) / _row1;
            }
        }
    }
}
