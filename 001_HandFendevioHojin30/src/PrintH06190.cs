/*
 * Registers one drawer for the form and, when table id_ + "1" has rows, sets its page count at
 * five rows per page plus one more page.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30 {
	internal class PrintH06190 :PrintClass {
		public PrintH06190(string id_, DataManager dm_)
			: base(id_, dm_) {
			this.drawClasses.Add(new DrawH06190(id_, PrintHojin.PRINTDATADLL, dm_));
		}

		class DrawH06190 : HojinDrawClass {
			public DrawH06190(string id_,
							  string printdll_,
							  DataManager dm_) :
				base(id_, printdll_, dm_) {
				const int rowsPerPage = 5; //1ページに表示する行数.
				string tableName = id_ + "1";
				if (dm_.T.Tables[tableName].Rows.Count > 0) {
					// Rounds up, then adds one: 7 rows give 1 + (7 + 4) / 5 = 3. An empty table
					// leaves MaxPageNo at the base class value.
					this.MaxPageNo = 1 + ((dm_.T.Tables[tableName].Rows.Count + (rowsPerPage - 1)) / rowsPerPage);
				}
			}
		} //end of DrawH06190
	}
}
