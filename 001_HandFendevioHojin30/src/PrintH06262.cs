/*
 * Registers one drawer for the form, passing this.ID, and hooks a zero rule over H06260 fields.
 * Each listed field prints a zero only when a source value is nonzero, and some are also gated on
 * K01000_T_2_1_7. Fields with no case return false. Some sources, such as T_1_5_4 and T_5_2_13,
 * are themselves listed fields, so one field's rule reads the value of another field the rule also
 * covers.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30 {
	internal class PrintH06262 : PrintClass {
		public PrintH06262(string id_, DataManager dm_)
			: base(id_, dm_) {
			this.drawClasses.Add(new DrawH06262(this.ID, PrintHojin.PRINTDATADLL, dm_));
		}

		class DrawH06262 :HojinDrawClass {
			public DrawH06262(string id_,
							  string printdll_,
							  DataManager dm_)
				: base(id_, printdll_, dm_) {
				this.onJyokenZero += this.Zero;
			}

			private bool Zero(FieldNameClass fieldname_,
							  DataManager dm_,
							  int recno_) {
				// Returns true to print a zero. Several cases also require K01000_T_2_1_7 to be 0
				// or 1.
				switch (fieldname_.ToString()) {
					case "H06260_T_1_2_11":
						return	dm_["H06260_T_1_2_1"].C != 0;
					case "H06260_T_1_5_4":
						return	dm_["K01000_T_2_1_7"].I == 0 &&
								dm_["H06260_T_1_5_1"].C != 0;
					case "H06260_T_1_6_4":
						return	dm_["K01000_T_2_1_7"].I == 0 &&
								dm_["H06260_T_1_6_1"].C != 0;
					// Reads the value of T_1_5_4, not the outcome of that field's own zero rule.
					case "H06260_T_1_8_4":
						return	dm_["K01000_T_2_1_7"].I == 0 &&
								dm_["H06260_T_1_5_4"].C != 0;
					case "H06260_T_5_2_13":
						return	dm_["H06260_T_5_2_1"].C != 0;
					case "H06260_T_1_9_4":
						return	dm_["H06260_T_1_9_1"].C != 0;
					// Depends on T_5_2_13, which has its own case above.
					case "H06260_T_1_10_4":
						return	dm_["H06260_T_5_2_13"].C != 0;
					case "H06260_T_1_11_4":
						return	dm_["H06260_T_1_11_1"].C != 0;
					// Fields 4 and 6 share T_8_1_2 and need the flag at 0; the T_8_2 fields below
					// use T_8_2_3 and need the flag at 1.
					case "H06260_T_8_1_4":
					case "H06260_T_8_1_6":
						return	dm_["K01000_T_2_1_7"].I == 0 &&
								dm_["H06260_T_8_1_2"].C != 0;
					case "H06260_T_8_2_5":
					case "H06260_T_8_2_8":
						return	dm_["K01000_T_2_1_7"].I == 1 &&
								dm_["H06260_T_8_2_3"].C != 0;
					// Rows 2, 4 and 6 share sources: their field 1 follows T_2_3_2, and their
					// field 2, in the next case, follows T_2_3_4.
					case "H06260_T_2_2_1":
					case "H06260_T_2_6_1":
					case "H06260_T_2_4_1":
						return	dm_["H06260_T_2_3_2"].C != 0;
					case "H06260_T_2_2_2":
					case "H06260_T_2_6_2":
					case "H06260_T_2_4_2":
						return	dm_["H06260_T_2_3_4"].C != 0;
				}

				return	false;
			}
		} //end of DrawH06262
	}
}
