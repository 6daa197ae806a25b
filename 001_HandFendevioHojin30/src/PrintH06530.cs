using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH06530 : PrintClass
    {
        public PrintH06530(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			drawClasses.Add( new DrawH06530(id_, PrintHojin.PRINTDATADLL, dm_));
		}


        private class DrawH06530 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH06530(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero +=new JyokenZero(Zero);
            }
            #endregion

            
            #region PRIVATE METHODS
            //--------------

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch(fieldname_.ToString()){
					case "H06530_T_1_1_3":
						return dm_["H06530_T_1_1_1"].C != 0;
						
					case "H06530_T_1_1_6":
					case "H06530_T_1_1_7":
						return dm_["H06530_T_1_1_4"].C != 0;
						
					case "H06530_T_1_1_10":
					case "H06530_T_1_1_11":
						return dm_["H06530_T_1_1_8"].C != 0;
						
					case "H06530_T_1_2_2":
						return dm_["H06530_T_1_1_1"].C != 0;
					case "H06530_T_1_2_4":
						// Only when T_1_1_7 is below 0.025 does T_1_2_4 follow T_1_1_1. For
						// example, 0.03 breaks out and the method returns false, while 0.02 with a
						// nonzero T_1_1_1 returns true.
						if(dm_["H06530_T_1_1_7"].C < 0.025m){
							return dm_["H06530_T_1_1_1"].C != 0;
						}
						break;

					case "H06530_T_2_2_1":
					case "H06530_T_2_4_1":
						return dm_["H06530_T_2_3_2"].I != 0;
					
					case "H06530_T_3_5_3":
						return dm_["H06530_T_3_4_2"].I != 0;
					
					case "H06530_T_4_2_1":
					case "H06530_T_4_4_1":
						return dm_["H06530_T_4_3_2"].I != 0;
					
					case "H06530_T_4_2_2":
					case "H06530_T_4_4_2":
						return dm_["H06530_T_4_3_4"].I != 0;

					default:
						break;
				}				
				// Reached by every unlisted field, and by T_1_2_4 when T_1_1_7 is 0.025 or more.
				return false;
			}
            #endregion

            #region NEW
            //-----
            #endregion
        }
    }
}
