/*
 * Builds the drawing classes for form H06250 from the rows of table H062501, sorted by VIEWIDX. A
 * first-page class is always added; a second class is added only when the table has more rows than
 * _row1 (5). The row count is kept in the static _RowsCount, and the outer constructor must set it
 * before the second class is created, because that class derives its page count from it. Being
 * static, the count is shared by every instance and is overwritten by each construction.
 */
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH06250 : PrintClass
    {
		/// <summary>
		/// Row threshold used both for the overflow test and as the divisor of the second class's
		/// page count.
		/// </summary>
		private static readonly int _row1 = 5;
		private static int _RowsCount;
        
        public PrintH06250(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        	drawClasses.Add( new DrawH06250(id_, PrintHojin.PRINTDATADLL, dm_));
        
        	if(dm_ != null){
				// With dm_ null this is skipped, so _RowsCount keeps whatever the previous
				// construction stored and no second class is added.
				_RowsCount = PrintUtility.RecordCount(dm_.T.Tables["H062501"], string.Empty);
        		if(_RowsCount > _row1){
					drawClasses.Add( new DrawH06250_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
        		}
        	}
        	
        }

        private class DrawH06250 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH06250(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            	DataRows = new DataRow[1][];
            	// The empty filter selects every row, and the second argument orders them by
            	// VIEWIDX ascending.
            	DataRows[0] = dm_.T.Tables["H062501"].Select(string.Empty,"VIEWIDX");
            	
                onJyokenZero +=new JyokenZero(Zero);
            }
            #endregion

            
            #region PRIVATE METHODS
            //--------------

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch(fieldname_.ToString()){
					case "H06250_T_1_1_4":
						return dm_["H06250_T_1_1_2"].C != 0;
					case "H06250_T_1_1_5":
						// T_1_1_5 tests the stored value of T_1_1_4, not whether T_1_1_4 passed
						// its own check against T_1_1_2.
						return dm_["H06250_T_1_1_4"].C != 0;
					
					case "H06250_T_2_5_3":
						return dm_["H06250_T_2_4_2"].I != 0;
					
					default:
						break;
				}				
				return false;
			}
            #endregion

            #region NEW
            //-----
            #endregion
        }

        /// <summary>
        /// 2頁目
        /// </summary>
        private class DrawH06250_1 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH06250_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            	DataRows = new DataRow[1][];
            	DataRows[0] = dm_.T.Tables["H062501"].Select(string.Empty,"VIEWIDX");
                // Example: 12 rows give (12 - 1) / 5 = 2, and 6 rows give 1.
                MaxPageNo = (_RowsCount - 1) / _row1;
            }
            #endregion
            #region PRIVATE METHODS
            //--------------

            #endregion
        }
    }
}
