/*
 * Registers one drawing class for form H07020 with a zero-condition handler. For each listed field
 * it returns whether the C value of one linked DataManager field is nonzero. Fields in groups T_1
 * and T_2 are linked by explicit names, some forming chains, while T_4_4_1 to T_4_4_10 are linked
 * to the T_4_2 field with the same 要素３.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH07020 : PrintClass
    {



        public PrintH07020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			drawClasses.Add( new DrawH07020(id_, PrintHojin.PRINTDATADLL, dm_));
		}


        private class DrawH07020 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH07020(string id_, string printdll_, DataManager dm_)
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
					case "H07020_T_1_2_1":
						return dm_["H07020_T_1_1_5"].C != 0;
						
					case "H07020_T_1_2_5":
						return dm_["H07020_T_1_2_4"].C != 0;
						
					case "H07020_T_1_2_7":
						// T_1_2_7 tests the stored value of T_1_2_5, not whether T_1_2_5 passed
						// its own check against T_1_2_4.
						return dm_["H07020_T_1_2_5"].C != 0;
					
					case "H07020_T_2_1_6":
						return dm_["H07020_T_2_1_5"].C != 0;
						
					case "H07020_T_2_2_3":
						return dm_["H07020_T_2_2_2"].C != 0;
						
					case "H07020_T_2_2_6":
						return dm_["H07020_T_2_2_3"].C != 0;
					
					case "H07020_T_4_4_1":
						return dm_[string.Format("H07020_T_4_2_{0}", fieldname_.要素３)].C != 0;
					case "H07020_T_4_4_2":
					case "H07020_T_4_4_3":
					case "H07020_T_4_4_4":
					case "H07020_T_4_4_5":
					case "H07020_T_4_4_6":
					case "H07020_T_4_4_7":
					case "H07020_T_4_4_8":
					case "H07020_T_4_4_9":
					case "H07020_T_4_4_10":
						// Example: H07020_T_4_4_7, with 要素３ 7, reads H07020_T_4_2_7. T_4_4_1 above
						// does the same lookup.
						return dm_[string.Format("H07020_T_4_2_{0}", fieldname_.要素３)].C != 0;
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
