/*
 * Prints form H08020 as a list from one table at four rows per page, hiding one field per record
 * based on another column of the same row. The constructor sets the page count, loads the rows
 * sorted by VIEWIDX and registers the zero-condition handler. That handler reads the stored rows
 * by record number.
 */
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH08020 : PrintClass
    {
		/// <summary>
		/// Rows per page; the page count rounds up by it.
		/// </summary>
		private static readonly int _row1 = 4;

        public PrintH08020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			drawClasses.Add( new DrawH08020(id_, PrintHojin.PRINTDATADLL, dm_));
		}

        private class DrawH08020 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH08020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
				// The table name is the first six characters of the id plus '1'. The DataRows line below
				// uses the whole id instead.
				int rowsCount = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + '1'], string.Empty);
				if((dm_ != null) && (rowsCount > 0)){
					// Ceiling division: 9 rows give (9 + 3) / 4 = 3 pages, and 8 rows give 2. With
					// no rows, MaxPageNo keeps its base value.
					MaxPageNo = (rowsCount + (_row1 -1))/_row1;
				}

            	DataRows = new DataRow[1][];
            	DataRows[0] = dm_.T.Tables[id_ + '1'].Select(string.Empty,"VIEWIDX");
                onJyokenZero +=new JyokenZero(Zero);
            }
            #endregion
            #region PRIVATE METHODS
            //--------------

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch(fieldname_.ToString()){
					case "H08020_D_1_C36":
						// Reads C34 of record recno_ from the rows loaded in the constructor, and
						// the cast requires a boxed decimal in that cell.
						return (decimal)DataRows[0][recno_]["C34"] != 0;
					
					default:
						break;
				}				
				return false;
			}
            #endregion
        }
    }
}
