/*
 * Registers one drawer for the form and hooks a zero rule that returns, for each field asked
 * about, whether a zero is printed there. Each case requires some source amount to be nonzero.
 * Many cases also require K01000_T_2_1_7 to equal 0, or to equal 1, so a field tied to one value
 * never prints a zero under the other. Fields with no case return false.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30 {
	internal class PrintH06200 : PrintClass {
		public PrintH06200(string id_, DataManager dm_)
			: base(id_, dm_) {
			this.drawClasses.Add(new DrawH06200(id_, PrintHojin.PRINTDATADLL, dm_));
		}

		class DrawH06200 : HojinDrawClass {
			public DrawH06200(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_) {
				this.onJyokenZero += this.Zero;
			}

            /// <summary>
            /// Called for each field; true lets the field print a zero.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                switch (fieldname_.ToString()) {
                    #region 黄色枠内・上内項目
                    // Field 3 of T_1_2 follows field 1 of the same row.
                    case "H06200_T_1_2_3":
                        return dm_["H06200_T_1_2_1"].C != 0;

                    case "H06200_T_1_2_7":
                        return dm_["H06200_T_4_2_3"].C != 0;

                    case "H06200_T_1_2_10":
                        return dm_["H06200_T_4_1_2"].C != 0;

                    // Fields 3 and 4 of T_1_5 need T_6_3_1 nonzero and K01000_T_2_1_7 equal to 1.
                    case "H06200_T_1_5_3":
                    case "H06200_T_1_5_4":
                        return dm_["H06200_T_6_3_1"].C != 0 && 
                               dm_["K01000_T_2_1_7"].I == 1;

                    case "H06200_T_1_5_9":
                    case "H06200_T_1_5_10":
                    case "H06200_T_1_5_11":
                        return dm_["H06200_T_1_5_8"].C != 0 && 
                               dm_["K01000_T_2_1_7"].I == 1;
                    #endregion

                    #region 黄色枠内・下内項目
                    case "H06200_T_1_2_9":
                        return dm_["H06200_T_1_2_1"].C != 0 &&
                               dm_["K01000_T_2_1_7"].I == 0;

                    case "H06200_T_1_4_1":
                        return dm_["H06200_T_4_2_3"].C != 0 && 
                               dm_["K01000_T_2_1_7"].I == 0;

                    // Both fields need K01000_T_2_1_7 and H06200_T_1_1_1 to be 0, together with
                    // the grouped amount condition.
                    case "H06200_T_1_4_9":
                    case "H06200_T_1_4_10":
                        return	(dm_["H06200_T_4_2_3"].C != 0 || 
                                     (dm_["H06200_T_1_2_5"].C != 0 && 
                                      dm_["H06200_T_1_1_1"].I == 1)
                                ) && 
                                dm_["H06200_T_1_1_1"].I == 0 && 
                                dm_["K01000_T_2_1_7"].I == 0;

                    // T_1_4_11 and T_1_4_12 both need H06200_T_1_1_1 equal to 1. They differ in
                    // whether T_4_2_3 or T_1_2_5 must be nonzero.
                    case "H06200_T_1_4_11":
                        return	dm_["H06200_T_4_2_3"].C != 0 && 
                                dm_["H06200_T_1_1_1"].I == 1 &&
                                dm_["K01000_T_2_1_7"].I == 0;

                    case "H06200_T_1_4_12":
                        return (dm_["H06200_T_1_2_5"].C != 0 &&
                                dm_["H06200_T_1_1_1"].I == 1) &&
                                dm_["K01000_T_2_1_7"].I == 0;

                    case "H06200_T_1_6_2":
                        return dm_["H06200_T_1_2_1"].C != 0 && 
                               dm_["K01000_T_2_1_7"].I == 1;

                    // T_1_6_3 and T_1_6_4 split one case. With T_1_2_1 nonzero and the flag at 1,
                    // a T_1_5_11 of 0.25 picks T_1_6_3. A value of 0.1 picks T_1_6_4, unless
                    // T_1_5_8 is nonzero and T_1_5_9 is zero, which picks T_1_6_3 instead. So
                    // exactly one of the two prints a zero.
                    case "H06200_T_1_6_3":
                        return	(dm_["H06200_T_1_2_1"].C != 0) &&
                                (dm_["H06200_T_1_5_11"].C >= 0.2M ||
                                 (dm_["H06200_T_1_5_8"].C != 0 && 
                                  dm_["H06200_T_1_5_9"].C == 0)) && 
                                dm_["K01000_T_2_1_7"].I == 1;

                    case "H06200_T_1_6_4":
                        return (dm_["H06200_T_1_2_1"].C != 0) &&
                                dm_["H06200_T_1_5_11"].C < 0.2M && 
                                (dm_["H06200_T_1_5_8"].C == 0 || 
                                 dm_["H06200_T_1_5_9"].C != 0) && 
                               dm_["K01000_T_2_1_7"].I == 1;
                    #endregion

                    // Fields with no case never print a zero.
                    default:
                        return false;
                }
            }
        } //end of DrawH06200
	}
}
