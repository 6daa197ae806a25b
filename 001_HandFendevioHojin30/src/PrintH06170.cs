/*
 * Prints a form whose detail rows come from table H061701, sorted by VIEWIDX. The constructor
 * always adds a first-page drawer. When the table has more than 3 records it also adds a
 * continuation drawer, and it stores the count and that choice in static fields that both nested
 * drawers read at print time. With a continuation, the first page shows full detail only on its
 * first two rows and uses the third row for the C7 total of the rows moved on. The continuation
 * drawer lays the rest out 18 per page with page totals and a closing total.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30 {
	internal class PrintH06170 : PrintClass {
		static readonly int _rowFirstPage = 3; //初ページに表示する行数
		static readonly int _rowJiyoPage = 18; //次葉以降の頁に表示する行数
		/// <summary>
		/// Record count of H061701 from the latest constructor call, shared with both nested
		/// drawers; being static, each new instance replaces it for all.
		/// </summary>
		static int _RowsCount;
		static bool isBesshi = false;

		public PrintH06170(string id_, DataManager dm_)
			: base(id_, dm_) {
			// Reset before counting so that a null dm_ does not keep the count and flag left by an
			// earlier instance.
			_RowsCount = 0;
			isBesshi = false;
			this.drawClasses.Add(new DrawH06170(id_, PrintHojin.PRINTDATADLL, dm_));
			//データ数
			if (dm_ != null) {
				_RowsCount = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables["H061701"], string.Empty);
				//3行より多い時
				if (_RowsCount > _rowFirstPage) {
					this.drawClasses.Add(new DrawH06170_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
					isBesshi = true;
				}
			}
		}

		class DrawH06170 : HojinDrawClass {
			public DrawH06170(string id_, 
							  string printdll_, 
							  DataManager dm_) : 
				base(id_, printdll_, dm_) {
				// One row group holding every H061701 row in VIEWIDX order.
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = dm_.T.Tables["H061701"].Select(string.Empty, "VIEWIDX");
				this.onJyokenZero += this.Zero;
				this.onJudgeJyoken += this.JokenPrint;
			}

			/// <summary>
			/// Returns true to print a zero: fields 3 and 5 of T_1_2 print a zero only when field 1
			/// of that row is nonzero, and every other field returns false.
			/// </summary>
			private bool Zero(
				FieldNameClass fieldname_, 
				DataManager dm_,
				int recno_) {
				switch (fieldname_.ToString()) {
	                case "H06170_T_1_2_3":
	                case "H06170_T_1_2_5":
						return	dm_["H06170_T_1_2_1"].C != 0;
	                default:
	                    return false;
				}
			}

			/// <summary>
			/// Runs for each output field and record, and only changes the visibility or text of
			/// the record it is handed.
			/// </summary>
			private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
				if (outrec_.FieldName.ToString() != "") {
					switch (outrec_.FieldName.ToString()) {
						case "H06170_D_1_C2":
						case "H06170_D_1_C3":
						case "H06170_D_1_C4":
						case "H06170_D_1_C5":
						case "H06170_D_1_C6":
							if (PrintH06170.isBesshi) {
								// Keeps columns C2 to C6 on records 0 and 1 only; record 2 (2 + 1
								// = 3, not less than 3) stays blank because that line carries the
								// total.
								outrec_.IsPrint = recno_ + 1 < PrintH06170._rowFirstPage;
							}
							break;
						case "H06170_D_1_C7":
							//次葉がある時は初ページ最終行に次葉の合計を出力する
							if (PrintH06170.isBesshi && recno_ + 1 == PrintH06170._rowFirstPage) {
								// Sums C7 over records with VIEWIDX above 2, which are the ones
								// the continuation drawer prints, and writes the result's plain
								// ToString text into the third line.
								outrec_.Text[0] = dm_.T.Tables["H061701"].Compute("Sum(C7)", "VIEWIDX > 2").ToString();
							}
							break;
					}
				}
                else if (outrec_.Jyoken.個別判定要素 == "次葉合計")
                {
                    // Records with no field name that are tagged 次葉合計 appear only when a
                    // continuation exists.
                    outrec_.IsPrint = PrintH06170.isBesshi;
                }
			}
		} //end of DrawH06170

		class DrawH06170_1 : HojinDrawClass {
			/// <summary>
			/// Index of the last first-page record; continuation rows are counted from after it.
			/// </summary>
			int _row1;

			public DrawH06170_1(string id_, 
								string printdll_,
								DataManager dm_) :
				base(id_, printdll_, dm_) {
				this._row1 = _rowFirstPage - 1; //次葉以降の頁にある0行目(次々葉に表示される1行目)
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = dm_.T.Tables["H061701"].Select(string.Empty, "VIEWIDX");
				//データ数
				if (_RowsCount > _row1 + _rowJiyoPage) {
					this.MaxPageNo = (_RowsCount - _row1 + _rowJiyoPage) / _rowJiyoPage;
				}
                this.onJudgeJyoken += this.JyokenPrint;
			}

			enum KEI {
				次葉合計,
				頁計,
				明細,
			}
			/// <summary>
			/// Classifies each output record as detail, page total or closing total, then fills or
			/// hides the total fields to match.
			/// </summary>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
				//最終行
				KEI keiType = KEI.明細;
				if (outrec_.Jyoken.個別判定要素 == "次葉合計") {
					// The 次葉合計 line gives the closing total on the last page and a page total on
					// every page before it.
					if (this.CurPageNo == this.MaxPageNo) {
						keiType = KEI.次葉合計;
					} else {
						keiType = KEI.頁計;
						recno_ = this.CurPageNo * _rowJiyoPage + this._row1;
					}
				} else if ((recno_ - this._row1) % _rowJiyoPage == _rowJiyoPage-1 &&
						   this.CurPageNo > 1 &&
						   this.CurPageNo == this.MaxPageNo) {
					// A detail record in the 18th slot of a page becomes a page total only on the
					// last page of a run longer than one page; for example, recno_ 19 gives (19 -
					// 2) % 18 = 17.
					keiType = KEI.頁計;
				}

				//合計、頁計の金額
				if (keiType != KEI.明細) {
					object obj;
					switch (outrec_.FieldName.ToString()) {
						case "H06170_D_1_C7":
							// The closing total covers every VIEWIDX from 3 upward, the rows not
							// shown in detail on the first page.
							if (keiType == KEI.次葉合計) {
								//次葉合計(全次葉行数の和)
								obj = this.DataManager.T.Tables["H061701"].Compute(
									"SUM(C7)", string.Format("VIEWIDX >= {0}", PrintH06170._rowFirstPage));
							} else {
								//頁計(現ページに表示されている行の和)
								int beginRecNo = (this.CurPageNo - 1) * PrintH06170._rowJiyoPage + PrintH06170._rowFirstPage;
								// Page 2 starts at (2 - 1) * 18 + 3 = 21 and ends at whichever is
								// smaller, the record count or 38.
								string filter = string.Format("VIEWIDX >= {0} AND VIEWIDX <= {1}",
									beginRecNo,Math.Min(PrintH06170._RowsCount, beginRecNo + PrintH06170._rowJiyoPage - 1));
								obj = this.DataManager.T.Tables["H061701"].Compute("SUM(C7)", filter);
							}

							//出力フォーマットへ
							decimal dec = (obj != DBNull.Value ? (decimal)obj : 0);
							// When no rows match, Compute yields DBNull, which is taken as 0; the
							// sign goes to IsMinus and the magnitude is written with the field's
							// format string.
							outrec_.IsMinus = (dec < 0);
							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(dec));
							break;
						case "":
							if (outrec_.Jyoken.個別判定要素 == "次葉合計" && this.CurPageNo < this.MaxPageNo) {
								outrec_.Text[0] = "頁　　計";
							}
							break;
						default:
							// All other fields on a total line are suppressed.
							outrec_.IsPrint = false;
							break;
					}
				} else {
					//枠囲い合計が次葉合計の場合は最終頁だけで出力する
					if (outrec_.Jyoken.個別判定要素 == "頁計") {
						//2ページ以上かつ最終ページだけ表示する
						outrec_.IsPrint = (this.CurPageNo > 1 && this.CurPageNo == this.MaxPageNo);
					}
				}
			}
		} //end of DrawH06170_1
	}
}
