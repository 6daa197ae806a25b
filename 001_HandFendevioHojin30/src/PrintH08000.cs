/*
 * Prints form H08000 from four detail tables, H080001 to H080004, each showing two rows on the
 * first page and eight per continuation page. The outer constructor counts each table's rows into
 * static arrays shared with both nested draw classes, adds the first-page class, and adds one
 * continuation class when any table overflows its first page. On the first page, the last row of
 * an overflowing table is replaced by a total of the rows moved to later pages. The continuation
 * class derives per-table page counts and prints per-table totals on each table's last page. Both
 * classes strip trailing decimal zeros from two columns.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH08000 : PrintClass
    {
		/// <summary>
		/// Rows each table shows on the first page, indexed by table number minus one.
		/// </summary>
		private static readonly int[] row1 = new int[]{2,2,2,2};
		/// <summary>
		/// Rows each table shows on each continuation page.
		/// </summary>
		private static readonly int[] rowJiyo = new int[]{8,8,8,8};
		/// <summary>
		/// Static, so the latest constructor's counts are the ones both nested classes read at
		/// print time.
		/// </summary>
		private static int[] RowsCount = new int[4];
		private static int[] RowsMaxPageNo = new int[4];

		
        public PrintH08000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			// Indexes 0 to 3 match tables H080001 to H080004; the order of these four calls does
			// not matter.
			RowsCount[2] = PrintUtility.RecordCount(dm_.T.Tables["H080003"], string.Empty);
			RowsCount[1] = PrintUtility.RecordCount(dm_.T.Tables["H080002"], string.Empty);
			RowsCount[0] = PrintUtility.RecordCount(dm_.T.Tables["H080001"], string.Empty);
			RowsCount[3] = PrintUtility.RecordCount(dm_.T.Tables["H080004"], string.Empty);
            DrawClasses.Add( new DrawH08000(id_, PrintHojin.PRINTDATADLL, dm_));

        	if(dm_ != null){
				int i ;
        		// Stops at the first overflowing table, so at most one continuation class is
        		// added. Setting i to int.MaxValue - 1 makes the i++ step give int.MaxValue, which
        		// fails i < 4.
        		for(i=0; i<RowsCount.Length; i++){
        			if(RowsCount[i] > row1[i]){
        				DrawClasses.Add( new DrawH08000_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
        				i = int.MaxValue - 1;
        			}
        		}

        	}
        }

        private class DrawH08000 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH08000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            	// One sorted row array per table, in the same order as RowsCount.
            	DataRows = new DataRow[4][];
            	DataRows[0] = dm_.T.Tables["H080001"].Select(string.Empty,"VIEWIDX");
            	DataRows[1] = dm_.T.Tables["H080002"].Select(string.Empty,"VIEWIDX");
            	DataRows[2] = dm_.T.Tables["H080003"].Select(string.Empty,"VIEWIDX");
            	DataRows[3] = dm_.T.Tables["H080004"].Select(string.Empty,"VIEWIDX");
            	
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            #endregion
            #region PRIVATE METHODS
            //--------------

			public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// 小数点以下０の場合は省略
				string[] temp ;
				string tempA;
				switch( outrec_.FieldName.ToString()){
					case "H08000_D_2_C4":
					case "H08000_D_4_C7":
						// Example: "12.500" becomes "12.5" and "3.000" becomes "3"; text without a
						// dot is left alone.
						temp = outrec_.Text[0].Split(new char[]{'.'});
						if(temp.Length > 1){
							tempA = temp[1].TrimEnd(new char[]{'0'});
							outrec_.Text[0] = temp[0] + (tempA != "" ? string.Format(".{0}", tempA) : "");
						}
						break;
					
				}

				if(outrec_.FieldName._データ種類 == DataKind.データ){
					// 要素１ holds the table number as text, so "3" selects index 2.
					int curTable = int.Parse(outrec_.FieldName.要素１) - 1;

					// Applies on the record where recno_ + 1 equals 2, the last first-page row,
					// and only when that table has more than 2 rows.
					if(((recno_ + 1)== row1[curTable]) && (RowsCount[curTable] > row1[curTable])){
						int idx = int.Parse( outrec_.FieldName.要素３);
						if( idx == 1){
							// Column 1 of that row gets a fixed label instead of its data.
							outrec_.Text[0] = "\u3000次葉合計";
						}else if(outrec_.Code == DrawCode.フィールド){
							string TableName = outrec_.FieldName.タグ名 + outrec_.FieldName.要素１;
							string sumExpression = string.Format("Sum(C{0})", int.Parse( outrec_.FieldName.要素３));
							// Sums column C{要素３} of the table named タグ名 + 要素１ over rows with
							// VIEWIDX of 2 or more. A DBNull result, when no rows match, counts as
							// zero.
							object sum = dm_.T.Tables[TableName].Compute(sumExpression,string.Format("VIEWIDX >= {0}", row1[curTable]));
							decimal kingaku = (sum != System.DBNull.Value) ? (decimal)sum : 0;
							if( kingaku == 0){
								outrec_.IsPrint = false;
							}else{
								// The sign goes to IsMinus and the text shows the absolute value;
								// for example, -3000 sets IsMinus and formats 3000.
								outrec_.IsMinus = kingaku <0;
			        			outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs( kingaku));
							}
						}else{
							// Non-field draw codes on the carry-forward row are hidden.
							outrec_.IsPrint = false;
						}
					}
				}
			}
            #endregion
        }
        
        
        
        
        private class DrawH08000_1 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH08000_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            	DataRows = new DataRow[4][];
            	DataRows[0] = dm_.T.Tables["H080001"].Select(string.Empty,"VIEWIDX");
            	DataRows[1] = dm_.T.Tables["H080002"].Select(string.Empty,"VIEWIDX");
            	DataRows[2] = dm_.T.Tables["H080003"].Select(string.Empty,"VIEWIDX");
            	DataRows[3] = dm_.T.Tables["H080004"].Select(string.Empty,"VIEWIDX");
            	
				for(int i=0; i<RowsCount.Length; i++){
					// (　総行数　-　１表目の行数　＋　１表目の最終行に記入される情報の行数　)　／　１表目以後の最終行に記入される情報の行数
					RowsMaxPageNo[i] = (RowsCount[i] - (row1[i]-1) + (rowJiyo[i] - 1))/ rowJiyo[i];
					// MaxPageNo is updated before the reset, so a table with 1 or 2 rows still
					// contributes 1 to it.
					MaxPageNo = Math.Max(MaxPageNo, RowsMaxPageNo[i]);
					// Tables that fit on the first page get 0, which hides their data in this
					// class.
					if(RowsCount[i] <= row1[i]){
						RowsMaxPageNo[i] = 0;
					}
				}
				
            	

            	
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            #endregion
            #region PRIVATE METHODS
            //--------------

			public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				if(outrec_.FieldName._データ種類 == DataKind.データ){
					int curTable = int.Parse(outrec_.FieldName.要素１) - 1;

					// Data fields print only for tables that overflow; the cases below may still
					// clear the flag.
					outrec_.IsPrint = RowsMaxPageNo[curTable] > 0; 
				}
				
				// 小数点以下０の場合は省略
				string[] temp ;
				string tempA;
				switch( outrec_.FieldName.ToString()){
					case "H08000_D_2_C4":
					case "H08000_D_4_C7":
						temp = outrec_.Text[0].Split(new char[]{'.'});
						if(temp.Length > 1){
							tempA = temp[1].TrimEnd(new char[]{'0'});
							outrec_.Text[0] = temp[0] + (tempA != "" ? string.Format(".{0}", tempA) : "");
						}
						break;
					case "H08000_D_1_C3":
					case "H08000_D_1_C4":
					case "H08000_D_1_C5":
					case "H08000_D_2_C5":
					case "H08000_D_2_C6":
					case "H08000_D_2_C7":
					case "H08000_D_3_C11":
					case "H08000_D_4_C8":
					case "H08000_D_4_C9":
					case "H08000_D_4_C10":
						// The text is replaced only when Jyoken.実体なし is set. On the page equal to
						// the table's RowsMaxPageNo it shows the total; on every other page it is
						// hidden.
						if(outrec_.Jyoken.実体なし){
							int curTable = int.Parse(outrec_.FieldName.要素１) - 1;
							if(base.CurPageNo == RowsMaxPageNo[curTable]){
								// The start is row1 (2) and the end is the row count, so with 10
								// rows this sums VIEWIDX 2 to 10 inclusive.
								outrec_.Text[0] = ComputePageKei(outrec_, dm_, row1[curTable],RowsCount[curTable]);
							}else{
								outrec_.IsPrint = false;
							}
						}
						break;
				}
			}

			/// <summary>
			/// Sums one column over an inclusive VIEWIDX range and returns formatted text. It sets
			/// IsMinus from the sign even when the total is zero, and returns an empty string for a
			/// zero total.
			/// </summary>
			private string ComputePageKei(OutRecClass outrec_, DataManager dm_, int startRecno_, int endRecno_)
			{
				string TableName = string.Format( "{0}{1}", outrec_.FieldName.タグ名 , outrec_.FieldName.要素１);
				string sumExpression = string.Format("Sum(C{0})", int.Parse( outrec_.FieldName.要素３));
				// The column is C followed by 要素３ parsed as an int, and a DBNull result from no
				// matching rows becomes zero.
				object sum = dm_.T.Tables[TableName].Compute(sumExpression,string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})",startRecno_, endRecno_));
				decimal kingaku = (sum != System.DBNull.Value) ? (decimal)sum : 0;
        		outrec_.IsMinus = kingaku < 0;
				if(kingaku != 0){
					return string.Format(outrec_.OutFormat.FormatString, Math.Abs(kingaku));
				}
				return "";
			}
            #endregion
        }
        
    }
}
