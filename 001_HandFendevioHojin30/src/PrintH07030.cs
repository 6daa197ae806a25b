/*
 * Registers one drawing class for form H07030 with a zero-condition handler that returns whether a
 * related C value is nonzero. T_1_2_8 and T_1_3_1 both follow T_1_2_7, and T_2_4_1 to T_2_4_10
 * each follow the T_2_2 field with the same 要素３. Unlisted fields yield false.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH07030 : PrintClass
    {



        public PrintH07030(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			drawClasses.Add( new DrawH07030(id_, PrintHojin.PRINTDATADLL, dm_));
		}


        private class DrawH07030 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH07030(string id_, string printdll_, DataManager dm_)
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
					case "H07030_T_1_2_8":
					case "H07030_T_1_3_1":
						return dm_["H07030_T_1_2_7"].C != 0;
					
						
					case "H07030_T_2_4_1":
					case "H07030_T_2_4_2":
					case "H07030_T_2_4_3":
					case "H07030_T_2_4_4":
					case "H07030_T_2_4_5":
					case "H07030_T_2_4_6":
					case "H07030_T_2_4_7":
					case "H07030_T_2_4_8":
					case "H07030_T_2_4_9":
					case "H07030_T_2_4_10":
						// For H07030_T_2_4_3 this reads H07030_T_2_2_3. A new T_2_4 field needs
						// its own case label to reach this lookup.
						return dm_[string.Format("H07030_T_2_2_{0}", fieldname_.要素３)].C != 0;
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
