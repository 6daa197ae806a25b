/*
 * Registers one drawing class for form H07010 with two handlers. The zero-condition handler ties
 * each listed field to a related value. The print-condition handler sets the IsPrint flag of SPACE
 * and 銀行関連 output records, and because it receives the output record by reference, its change is
 * what the caller sees.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    class PrintH07010 : PrintClass
    {

	
		public PrintH07010(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			drawClasses.Add( new DrawH07010(id_, PrintHojin.PRINTDATADLL, dm_));

		}


        private class DrawH07010 : HojinDrawClass
        {
            #region CONSTRUCTOR
            //------------
            public DrawH07010(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero +=new JyokenZero(Zero);
	            onJudgeJyoken += new judgeJyoken(JyokenPrint);

            }
            #endregion

            
            #region PRIVATE METHODS
            //--------------

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch(fieldname_.ToString()){
					case "H07010_T_1_4_1":
					case "H07010_T_1_4_2":
					case "H07010_T_1_4_3":
					case "H07010_T_1_4_4":
					case "H07010_T_1_4_5":
					case "H07010_T_1_4_6":
					case "H07010_T_1_4_7":
					case "H07010_T_1_4_8":
					case "H07010_T_1_4_9":
					case "H07010_T_1_4_10":
					case "H07010_T_1_4_11":
					case "H07010_T_1_4_12":
						// Uses an offset of two from 要素３: a 要素３ of 5 reads H07010_T_1_2_7, and 12
						// reads H07010_T_1_2_14. int.Parse throws if 要素３ is not numeric.
						return dm_[string.Format("H07010_T_1_2_{0}", int.Parse(fieldname_.要素３) + 2)].C != 0;
					case "H07010_T_1_4_13":
						// Fields 13, 15 and 17 keep the same offset of two, written out by name.
						return dm_["H07010_T_1_2_15"].C != 0;
					case "H07010_T_1_4_15":
						return dm_["H07010_T_1_2_17"].C != 0;
					case "H07010_T_1_4_17":
						return dm_["H07010_T_1_2_19"].C != 0;

					case "H07010_T_2_3_2":
						return dm_["H07010_T_2_1_3"].C != 0;
					case "H07010_T_2_3_1":
						return dm_["H07010_T_2_1_2"].C != 0;

					case "H07010_T_3_3_21":
						return dm_["H07010_T_3_3_19"].C != 0;
					case "H07010_T_3_3_11":
						return dm_["H07010_T_3_3_20"].C != 0;
					default:
						break;
				}				
				return false;
			}
	
	        public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
	        {
	        	if ((outrec_.Code == DrawCode.SPACE) || (outrec_.Code == DrawCode.銀行関連)){
	                outrec_.IsPrint = (dm_[outrec_.FieldName].C != 0) && (dm_["H07010_T_5_1_1"].I == 0);
	        	}
	        }
            #endregion

            #region NEW
            //-----
            #endregion
        }
    }
}
