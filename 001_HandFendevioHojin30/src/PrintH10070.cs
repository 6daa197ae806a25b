/*
 * Registers one drawing class for form H10070 with a zero-condition handler. It returns true for
 * T_1_1_3 when T_1_1_1 has a nonzero C value, and for T_1_2_3 when T_1_2_2 does. Every other field
 * name yields false.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH10070 : PrintClass
    {
		public PrintH10070(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			drawClasses.Add( new DrawH10070(id_, PrintHojin.PRINTDATADLL, dm_));
		}


        private class DrawH10070 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH10070(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero +=new JyokenZero(Zero);
            }
            #endregion

            
            #region PRIVATE METHODS
            //--------------

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// Each listed field depends on a field of its own group, and the record number is
				// ignored.
				switch(fieldname_.ToString()){
					case "H10070_T_1_1_3":
						return dm_["H10070_T_1_1_1"].C != 0;
						
					case "H10070_T_1_2_3":
						return dm_["H10070_T_1_2_2"].C != 0;
						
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
