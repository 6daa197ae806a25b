/*
 * Registers one drawer for the form, passing this.ID, and hooks an empty field-condition handler
 * and a zero rule. The zero rule reads H06260 values. A listed field prints a zero only when its
 * source amount is nonzero, and some also require K01000_T_2_1_7 to be 0 or 1. Fields with no case
 * return false.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30 {
    internal class PrintH06261 : PrintClass {
        public PrintH06261(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawH06261(this.ID, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH06261 :HojinDrawClass {
            public DrawH06261(string id_,
                              string printdll_,
                              DataManager dm_)
                : base(id_, printdll_, dm_) {
                this.onJudgeJyoken += this.JyokenPrint;
                this.onJyokenZero += this.Zero;
            }

            public void JyokenPrint(ref OutRecClass outrec_,
                                    DataManager dm_,
                                    int recno_) {
            }

			/// <summary>
			/// Each case returns from inside the switch; a field with no case falls through to the
			/// false below.
			/// </summary>
			private bool Zero(FieldNameClass fieldname_,
							  DataManager dm_,
							  int recno_) {
				switch (fieldname_.ToString()) {
					case "H06260_T_1_2_16":
						return	dm_["H06260_T_1_2_1"].C != 0;
					case "H06260_T_1_2_15":
						// Field 15 prints a zero when either T_1_5_5 or T_1_5_4 is nonzero.
						return	dm_["H06260_T_1_5_5"].C != 0 || dm_["H06260_T_1_5_4"].C != 0;
					case "H06260_T_1_4_9":
						return	dm_["H06260_T_1_2_3"].C != 0;
					case "H06260_T_5_2_4":
						return	dm_["H06260_T_5_2_1"].C != 0;
					// Fields 7 and 28 share the source T_5_2_5 and split on K01000_T_2_1_7 (0 for
					// field 7, 1 for field 28), so at most one of them prints a zero.
					case "H06260_T_5_2_7":
						return	dm_["K01000_T_2_1_7"].I == 0 &&
								dm_["H06260_T_5_2_5"].C != 0;
					case "H06260_T_5_2_28":
						return	dm_["K01000_T_2_1_7"].I == 1 &&
								dm_["H06260_T_5_2_5"].C != 0;
					// Any nonzero value among T_6_2_1 to T_6_2_4 lets T_6_2_5 print a zero.
					case "H06260_T_6_2_5":
						return	dm_["H06260_T_6_2_1"].C != 0 ||
								dm_["H06260_T_6_2_2"].C != 0 ||
								dm_["H06260_T_6_2_3"].C != 0 ||
								dm_["H06260_T_6_2_4"].C != 0;
				}
				
				return	false;
			}
        } //end of DrawH06261
    }
}
