/*
 * Prints one form through the shared print base class. The base class gets one draw class, whose
 * zero rule answers for each field name, using values in the data manager, whether that field's
 * zero is printed.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30 {
    internal class PrintH06202 : PrintClass {
        public PrintH06202(string id_, DataManager dm_)
            : base(id_, dm_) {
            // The draw class reads its layout through PrintHojin.PRINTDATADLL.
            this.drawClasses.Add(new DrawH06202(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH06202 : HojinDrawClass {
            public DrawH06202(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                // The base class calls Zero through this event for each field.
                this.onJyokenZero += this.Zero;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                // Returns true to print a zero. Most of these read their source as an integer
                // (I).
                switch (fieldname_.ToString()) {
                    // All three conditions must hold; this is the only case that also reads a
                    // field of K01000.
                    case "H06200_T_4_2_4":
                        return dm_["H06200_T_4_2_3"].C != 0 &&
                               dm_["H06200_T_1_1_1"].I == 1 && 
                               dm_["K01000_T_2_1_7"].I == 0;

                    case "H06200_T_6_5_3":
                        return dm_["H06200_T_6_4_2"].I != 0;

                    // The _8_2 and _8_4 columns share one source per index: _8_3_2, _8_3_4, _8_3_6
                    // and _8_3_8 for indexes 1 to 4.
                    case "H06200_T_8_2_1":
                    case "H06200_T_8_4_1":
                        return dm_["H06200_T_8_3_2"].I != 0;

                    case "H06200_T_8_2_2":
                    case "H06200_T_8_4_2":
                        return dm_["H06200_T_8_3_4"].I != 0;

                    case "H06200_T_8_2_3":
                    case "H06200_T_8_4_3":
                        return dm_["H06200_T_8_3_6"].I != 0;

                    case "H06200_T_8_2_4":
                    case "H06200_T_8_4_4":
                        return dm_["H06200_T_8_3_8"].I != 0;

                    // Any field not listed gets false.
                    default:
                        return false;
                }
            }
        } //end of DrawH06202
    }
}
