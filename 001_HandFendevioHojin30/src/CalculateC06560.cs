/*
 * Fills the derived items of form C06560 from values already held in the data manager, including
 * items of forms K01000, C06520 and C06530. The calculation interface exposes the form name and a
 * single Calculate pass. That pass writes its results in one fixed order, and later steps read
 * items written earlier in the same call, so reordering statements changes the results. The flag
 * K01000_T_2_1_7 picks between two sets of rules throughout. C06560_T_9_1_1 records whether the
 * eligibility test passed and gates sections 5 to 8.
 */
using System;
using Lambda = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30 {
	#region CalculateC06560 クラス

	internal class CalculateC06560 : Lambda.ICalculate {

		#region プロパティ

		/// <summary>
		/// Form identifier for the interface; it matches the prefix of every item key this class
		/// writes.
		/// </summary>
		string Lambda.ICalculate.FormName {
			get {
				return "C06560";
			}
		}

		#endregion

		#region イベントハンドラ

		/// <summary>
		/// Every division here is preceded by a zero test on its divisor, so a zero denominator
		/// yields 0 instead of an exception.
		/// </summary>
		void Lambda.ICalculate.Calculate(Lambda.DataManager D, EventArgs eventArgs_) {
			try {
				// 権利者の数を設定
				for (int i = 0; i < 2; i++) {
					// For i = 0, item 1 is set from item 2; for i = 1, item 5 is set from item 6.
					// Each becomes 4 when its partner is non-zero, else 0.
					D[String.Format("C06560_T_2_1_{0}", 1 + 4 * i)].I = (D[String.Format("C06560_T_2_1_{0}", 2 + 4 * i)].I != 0 ? 4 : 0);
					D[String.Format("C06560_T_3_1_{0}", 1 + 4 * i)].I = (D[String.Format("C06560_T_3_1_{0}", 2 + 4 * i)].I != 0 ? 4 : 0);
				}
				// ひな型に保存するための計算 ここから

				// C06532 
				D["C06560_T_1_3_10"].I = 0;
				// Maps the selected text to a code: 1 for the first option, 2 for the second, and
				// 0, set just above, for any other or empty text.
				switch (D["C06560_T_1_3_1"].S) {
					case "当該法人の額":
						D["C06560_T_1_3_10"].I = 1;
						break;
					case "各連結法人の合計額":
						D["C06560_T_1_3_10"].I = 2;
						break;
				}

				// C06533
				D["C06560_T_1_4_1"].S = D["C06560_T_1_3_1"].S;
				// The section 4 choice is copied from section 3 before mapping, so both codes
				// always agree.
				D["C06560_T_1_4_10"].I = 0;
				switch (D["C06560_T_1_4_1"].S) {
					case "当該法人の額":
						D["C06560_T_1_4_10"].I = 1;
						break;
					case "各連結法人の合計額":
						D["C06560_T_1_4_10"].I = 2;
						break;
				}

				// ひな型に保存するための計算 ここまで

				D["C06560_T_2_3_1"].C = D["C06560_T_2_3_2"].C != 0 ? D["K01000_T_3_1_1"].C : 0;
				// Both items stay 0 when T_2_3_2 is zero; otherwise T_2_2_1 is scaled by T_2_3_1 /
				// T_2_3_2 and passed to RoundDown with 0.
				D["C06560_T_2_4_1"].C = D["C06560_T_2_3_2"].C != 0 ? Lambda.Utility.RoundDown(D["C06560_T_2_2_1"].C * D["C06560_T_2_3_1"].C / D["C06560_T_2_3_2"].C, 0) : 0;

				D["C06560_T_3_3_1"].C = D["C06560_T_3_3_2"].C != 0 ? D["K01000_T_3_1_1"].C : 0;
				// T_3_2_2 joins the base only when the K01000 flag is 1.
				D["C06560_T_3_4_1"].C = D["C06560_T_3_3_2"].C != 0 ? Lambda.Utility.RoundDown((D["C06560_T_3_2_1"].C + (D["K01000_T_2_1_7"].I == 1 ? D["C06560_T_3_2_2"].C : 0)) * D["C06560_T_3_3_1"].C / D["C06560_T_3_3_2"].C, 0) : 0;

				D["C06560_T_4_1_1"].C = D["C06560_T_1_1_1"].C;
				D["C06560_T_4_2_1"].C = D["C06560_T_3_2_1"].C;

				D["C06560_T_4_1_4"].C = Lambda.Utility.NegativeToZero(D["C06560_T_4_1_2"].C - D["C06560_T_4_1_3"].C);
				D["C06560_T_4_2_4"].C = Lambda.Utility.NegativeToZero(D["C06560_T_4_2_2"].C - D["C06560_T_4_2_3"].C);

				// Each row divides its difference by item 5 only when item 5 is non-zero.
				D["C06560_T_4_1_6"].C = D["C06560_T_4_1_5"].C != 0 ? Lambda.Utility.NegativeToZero(Lambda.Utility.RoundDown(D["C06560_T_4_1_4"].C / D["C06560_T_4_1_5"].C, 0)) : 0;
				D["C06560_T_4_2_6"].C = D["C06560_T_4_2_5"].C != 0 ? Lambda.Utility.NegativeToZero(Lambda.Utility.RoundDown(D["C06560_T_4_2_4"].C / D["C06560_T_4_2_5"].C, 0)) : 0;

				D["C06560_T_1_1_2"].C = D["C06560_T_2_4_1"].C;
				// T_1_1_3 is filled only under flag 0 and T_1_2_7 only under flag 1, so each later
				// sum of the two carries just one of them.
				D["C06560_T_1_1_3"].C = D["K01000_T_2_1_7"].I == 0 ? Lambda.Utility.NegativeToZero(D["C06560_T_1_1_1"].C - D["C06560_T_1_1_2"].C) : 0;
				D["C06560_T_1_2_1"].C = D["C06560_T_1_1_2"].C != 0 ? Lambda.Utility.RoundDown(D["C06560_T_1_1_3"].C / D["C06560_T_1_1_2"].C,-4) : 0;

				D["C06560_T_1_2_2"].C = D["C06560_T_3_4_1"].C;
				D["C06560_T_1_2_3"].C = D["C06560_T_4_1_6"].C;
				D["C06560_T_1_2_4"].C = D["C06560_T_4_2_6"].C;

				D["C06560_T_1_2_5"].C = Lambda.Utility.NegativeToZero(D["C06560_T_1_2_3"].C - D["C06560_T_1_2_4"].C);
				D["C06560_T_1_2_6"].C = D["C06560_T_1_2_4"].C != 0 ? Lambda.Utility.RoundDown(D["C06560_T_1_2_5"].C / D["C06560_T_1_2_4"].C, -4) : 0;
				D["C06560_T_1_2_7"].C = D["K01000_T_2_1_7"].I == 1 ? Lambda.Utility.NegativeToZero(D["C06560_T_1_1_1"].C - D["C06560_T_1_2_2"].C) : 0;

				D["C06560_T_1_3_4"].C = Lambda.Utility.NegativeToZero(D["C06560_T_1_3_2"].C - D["C06560_T_1_3_3"].C);
				D["C06560_T_1_3_5"].C = D["C06560_T_1_3_3"].C != 0 ? Lambda.Utility.RoundDown(D["C06560_T_1_3_4"].C / D["C06560_T_1_3_3"].C, -4) : 0;

				D["C06560_T_1_4_4"].C = Lambda.Utility.RoundDown(D["C06560_T_1_4_3"].C * 0.9M, 0);

				// 控除税額、差引税額の計算
				D["C06560_T_9_1_1"].I = 0;
				// Under flag 0 all five conditions must hold. The ratio tests against 0.05 and
				// 0.02 rely on the non-zero checks before them, because && stops before a zero
				// divisor is reached.
				if (D["K01000_T_2_1_7"].I == 0) {
					if (D["C06560_T_1_1_2"].C != 0 && D["C06560_T_1_2_4"].C != 0 
							&& D["C06560_T_1_1_1"].C >= D["C06560_T_1_2_2"].C 
							&& D["C06560_T_1_1_3"].C / D["C06560_T_1_1_2"].C >= 0.05M
							&& D["C06560_T_1_2_5"].C / D["C06560_T_1_2_4"].C >= 0.02M) {
						D["C06560_T_9_1_1"].I = 1;
					}
				} else {
					if (D["C06560_T_1_3_5"].C >= 0.03M && D["C06560_T_1_4_2"].C != 0 && D["C06560_T_1_4_2"].C >= D["C06560_T_1_4_4"].C) {
						D["C06560_T_9_1_1"].I = 1;
					}
				}

				// Section 5 inputs are copied only when the test passed; the first also requires
				// form C06532 to be selected for TIHOU.
				if (D["C06560_T_9_1_1"].I == 1) {
					D["C06560_T_5_1_1"].C = Lambda.MenuUtility.IsFormSelected(D, "C06532", "TIHOU") ? D["C06530_T_3_1_3"].C : 0;
					D["C06560_T_5_1_2"].C = D["C06530_T_3_2_1"].C;
					D["C06560_T_5_1_3"].C = D["C06530_T_3_2_2"].C;
				} else {
					D["C06560_T_5_1_1"].C = 0;
					D["C06560_T_5_1_2"].C = 0;
					D["C06560_T_5_1_3"].C = 0;
				}

				// Takes the smaller of T_5_1_2 and RoundDown of three quarters of T_5_1_3.
				D["C06560_T_5_2_1"].C = Math.Min(D["C06560_T_5_1_2"].C, Lambda.Utility.RoundDown(D["C06560_T_5_1_3"].C * 0.75M, 0));
				// Because + binds tighter than !=, the guard tests the sum. Example: base 1000,
				// T_5_1_1 = 30, T_5_2_1 = 70 gives 1000 * 30 / 100 = 300 before RoundDown.
				D["C06560_T_5_2_2"].C = D["C06560_T_5_1_1"].C + D["C06560_T_5_2_1"].C != 0 ? Lambda.Utility.RoundDown((D["C06560_T_1_1_3"].C + D["C06560_T_1_2_7"].C) * D["C06560_T_5_1_1"].C / (D["C06560_T_5_1_1"].C + D["C06560_T_5_2_1"].C), 0) : 0;
			
				decimal work1, work2, work3;

				// work2 starts at 0, so T_6_1_2 is 0 when the test failed. Otherwise the base is
				// scaled by T_6_1_1 / T_1_1_1 when T_6_1_1 is set, else by T_6_2_1 / T_6_2_2.
				work2 = 0;
				if (D["C06560_T_9_1_1"].I == 1) {
					work1 = D["C06560_T_5_2_2"].C != 0 ? D["C06560_T_5_2_2"].C : D["C06560_T_1_1_3"].C + D["C06560_T_1_2_7"].C;
					if (D["C06560_T_6_1_1"].C != 0) {
						work2 = D["C06560_T_1_1_1"].C != 0 ? Lambda.Utility.RoundDown(work1 * D["C06560_T_6_1_1"].C / D["C06560_T_1_1_1"].C, 0) : 0;
					} else {
						work2 = D["C06560_T_6_2_2"].C != 0 ? Lambda.Utility.RoundDown(work1 * D["C06560_T_6_2_1"].C / D["C06560_T_6_2_2"].C, 0) : 0;
					}
				}
				D["C06560_T_6_1_2"].C = work2;

				D["C06560_T_7_1_2"].C = D["C06560_T_9_1_1"].I == 1 ? D["C06520_T_1_1_9"].C : 0;
				// Under flag 0 this needs T_7_1_2 non-zero; under flag 1 it needs the test to have
				// passed.
				D["C06560_T_7_1_1"].C = ((D["K01000_T_2_1_7"].I == 0 && D["C06560_T_7_1_2"].C != 0) || (D["K01000_T_2_1_7"].I != 0 && D["C06560_T_9_1_1"].I == 1)) ? D["C06520_T_1_1_4"].C : 0;

				// Takes the first non-zero of T_6_1_2 and T_5_2_2, else T_1_1_3 even if that is
				// zero.
				work1 =
					D["C06560_T_6_1_2"].C != 0 ? D["C06560_T_6_1_2"].C :
					D["C06560_T_5_2_2"].C != 0 ? D["C06560_T_5_2_2"].C : D["C06560_T_1_1_3"].C;
				D["C06560_T_7_2_1"].C = D["C06560_T_7_1_1"].C != 0 ? Lambda.Utility.RoundDown(work1 * (D["C06560_T_7_1_1"].C - D["C06560_T_7_1_2"].C) / D["C06560_T_7_1_1"].C, 0) : 0;

				D["C06560_T_7_1_3"].C = D["C06560_T_7_1_1"].C - D["C06560_T_7_1_2"].C;
				D["C06560_T_7_1_4"].C = D["C06560_T_7_1_1"].C;

				D["C06560_T_8_1_1"].C = 0;
				// T_8_1_1 takes the first non-zero of T_7_2_1, T_6_1_2 and T_5_2_2; T_1_1_3 is
				// used last, only if the test passed.
				if (D["K01000_T_2_1_7"].I == 0 && Lambda.MenuUtility.IsFormSelected(D, "C06560", "TIHOU")) {
					work3 = 0;
					if (D["C06560_T_7_2_1"].C != 0) {
						work3 = D["C06560_T_7_2_1"].C;
					} else if (D["C06560_T_6_1_2"].C != 0) {
						work3 = D["C06560_T_6_1_2"].C;
					} else if (D["C06560_T_5_2_2"].C != 0) {
						work3 = D["C06560_T_5_2_2"].C;
					} else {
						work3 = D["C06560_T_9_1_1"].I == 1 ? D["C06560_T_1_1_3"].C : 0;
					}
					D["C06560_T_8_1_1"].C = Lambda.Utility.NegativeToZero(work3);
				}

				D["C06560_T_8_1_2"].C = 0;
				// Flag 1 counterpart for form C06561; the T_7_1_1 check guards the division below.
				// Example: work4 = 1000, T_7_1_1 = 400, T_7_1_2 = 100 gives 1000 * 300 / 400 = 750
				// before RoundDown.
				if (D["K01000_T_2_1_7"].I == 1 && Lambda.MenuUtility.IsFormSelected(D, "C06561", "TIHOU") && D["C06560_T_7_1_1"].C != 0) {
					decimal work4 = 0;
					if (D["C06560_T_6_1_2"].C != 0) {
						work4 = D["C06560_T_6_1_2"].C;
					} else if (D["C06560_T_5_2_2"].C != 0) {
						work4 = D["C06560_T_5_2_2"].C;
					} else if (D["C06560_T_9_1_1"].I == 1) {
						work4 = D["C06560_T_1_2_7"].C;
					}
					D["C06560_T_8_1_2"].C = Lambda.Utility.NegativeToZero(Lambda.Utility.RoundDown(work4 * (D["C06560_T_7_1_1"].C - D["C06560_T_7_1_2"].C) / D["C06560_T_7_1_1"].C, 0));
				}

			} catch(Exception e_) {
				throw e_;

			}
		}

		#endregion

	}

	#endregion

}
