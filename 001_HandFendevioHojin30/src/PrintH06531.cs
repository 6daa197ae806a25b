/*
 * Registers one drawing class for form H06531 with a zero-condition handler. It returns true for
 * H06531_T_1_2_5 when the C value of H06531_T_1_2_1 is nonzero; otherwise, and for every other
 * field name, it returns false.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH06531 : PrintClass
    {
		public PrintH06531(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			drawClasses.Add( new DrawH06531(id_, PrintHojin.PRINTDATADLL, dm_));
		}


        private class DrawH06531 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH06531(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero +=new JyokenZero(Zero);
            }
            #endregion

            
            #region PRIVATE METHODS
            //--------------

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// recno_ is not read, so the answer depends only on form-level values and is the
				// same for each record.
				switch(fieldname_.ToString()){
					case "H06531_T_1_2_5":
						return dm_["H06531_T_1_2_1"].C != 0;
						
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
    }
}
