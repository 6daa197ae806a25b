using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH06290 : PrintClass
    {
		public PrintH06290(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			drawClasses.Add( new DrawH06290(id_, PrintHojin.PRINTDATADLL, dm_));
		}


        private class DrawH06290 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH06290(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero +=new JyokenZero(Zero);
            }
            #endregion

            
            #region PRIVATE METHODS
            //--------------

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// The switch compares the field's full ToString text, so a case only matches the
				// exact name, including case.
				switch(fieldname_.ToString()){
					case "H06290_T_2_5_3":
						return dm_["H06290_T_2_4_2"].I != 0;
					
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
