/*
 * Registers one drawing class for form H06201 with a zero-condition handler that answers from
 * other values in the DataManager. Each of the three _14 fields (T_2_1, T_2_2 and T_2_3) is tied
 * to the _12 and _13 values of its own group, and T_1_3_7 is tied to T_1_3_3. Every other field
 * name yields false.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH06201 : PrintClass
    {
		public PrintH06201(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			// Passes the base's ID property rather than id_ directly.
			drawClasses.Add( new DrawH06201(base.ID, PrintHojin.PRINTDATADLL, dm_));
		}


        private class DrawH06201 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH06201(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero +=new JyokenZero(Zero);
            }
            #endregion

            
            #region PRIVATE METHODS
            //--------------

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// Example: for H06201_T_2_2_14 the result is true when either H06201_T_2_2_12 or
				// H06201_T_2_2_13 has a nonzero C value, and false only when both are zero.
				switch(fieldname_.ToString()){
					case "H06201_T_2_1_14":
						return (dm_["H06201_T_2_1_12"].C != 0) || (dm_["H06201_T_2_1_13"].C != 0);
					case "H06201_T_2_2_14":
						return (dm_["H06201_T_2_2_12"].C != 0) || (dm_["H06201_T_2_2_13"].C != 0);
					case "H06201_T_2_3_14":
						return (dm_["H06201_T_2_3_12"].C != 0) || (dm_["H06201_T_2_3_13"].C != 0);

					case "H06201_T_1_3_7":
						return dm_["H06201_T_1_3_3"].C != 0;

					default:
						break;
				}				
				return false;
			}
            #endregion
        }
    }
}
