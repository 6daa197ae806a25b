/*
 * Computes the derived fields of form H06260 in a DataManager, reading this form's entry fields
 * along with fields from K01000, H01010, H01020 and the X_JIGYONENDO period dates, and writing
 * every result back into the same DataManager. Calculate is one straight pass whose order matters,
 * because most fields are read again by later steps. The counts and ratio in block 1_2 feed the
 * amounts in blocks 2, 8 and 5_2, and those cap the results in 1_4, 5_2 and 6_2, which are then
 * summed into H06260_T_7_1_1. The flag K01000_T_2_1_7 selects between two parallel paths and sets
 * the other path's fields to zero. The final part numbers the nonzero rows among 6_2_1..3, plus
 * the current period, and copies their dates and amounts into ordered slots in 6_6, 6_7 and 6_8.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30 {
    public class CalculateH06260 : ICalculate {

        /// <summary>
        /// Form identifier that the ICalculate implementation reports; it matches the prefix of
        /// most field keys used below.
        /// </summary>
        public string FormName {
            get {
                return "H06260";
            }
        }

        /// <summary>
        /// Every read and write goes through D's string-keyed indexer, so each step sees the values
        /// written by earlier steps in the same call. Moving a statement above the step that fills
        /// its inputs would make it read the previous call's values.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_) {
            try {
                // When H06260_T_3_1_3 is zero, H06260_T_6_2_6 gets the Key attribute. Otherwise
                // the attribute goes back to Normal, but only if it is currently Key, so any other
                // attribute is left unchanged.
                if (D["H06260_T_3_1_3"].I == 0) {
                    D["H06260_T_6_2_6"].A = FieldAttribute.Key;
                }else{
                    if (D["H06260_T_6_2_6"].A == FieldAttribute.Key) {
                        D["H06260_T_6_2_6"].A = FieldAttribute.Normal;
                    }
                }
                int elapsedMonths = 0;
                // Counts whole months from the date in 6_1_2/6_1_3/6_1_4 to the period end, adding
                // one when the end day is not earlier than the start day. Example: end 5/3/31 and
                // start 2/4/1 give (5-2)*12+(3-4)=35, plus 1, which is 36. The count stays 0 when
                // 6_1_4 is 0.
                if (D["H06260_T_6_1_4"].I != 0) {
                    elapsedMonths = (D["X_JIGYONENDOTOyy"].I - D["H06260_T_6_1_2"].I) * 12 + (D["X_JIGYONENDOTOmm"].I - D["H06260_T_6_1_3"].I);
                    elapsedMonths = Utility.NegativeToZero(
                             elapsedMonths + (D["X_JIGYONENDOTOdd"].I < D["H06260_T_6_1_4"].I ? 0 : 1)
                         );
                }
                D["H06260_T_6_10_1"].I = elapsedMonths;

                // For i = 0..3, field 1+4i (1, 5, 9, 13) becomes 4 when its partner field 2+4i is
                // nonzero, and 0 otherwise. The same pattern follows for the 4_1, 6_1_1..5 and
                // 6_1_9..29 pairs.
                for (int i = 0; i < 4; i++) {
                    D["H06260_T_2_1_" + Convert.ToString(1 + 4 * i)].I = D["H06260_T_2_1_" + Convert.ToString(2 + 4 * i)].I == 0 ? 0 : 4;
                }

                D["H06260_T_4_1_1"].I = D["H06260_T_4_1_2"].I == 0 ? 0 : 4;

                D["H06260_T_4_1_6"].I = D["H06260_T_4_1_7"].I == 0 ? 0 : 4;

                // Maps the text in 5_1_2 to a code in 5_1_1: "拡充型" gives 1, "移転型" gives 2, and any
                // other text, including empty, gives 0.
                switch (D["H06260_T_5_1_2"].S) {
                    case "拡充型":
                        D["H06260_T_5_1_1"].I = 1;
                        break;
                    case "移転型":
                        D["H06260_T_5_1_1"].I = 2;
                        break;
                    default:
                        D["H06260_T_5_1_1"].I = 0;
                        break;
                }
                for (int i = 0; i < 2; i++) {
                    D["H06260_T_6_1_" + Convert.ToString(1 + 4 * i)].I = D["H06260_T_6_1_" + Convert.ToString(2 + 4 * i)].I == 0 ? 0 : 4;
                }
                for (int i = 0; i < 6; i++) {
                    D["H06260_T_6_1_" + Convert.ToString(9 + 4 * i)].I = D["H06260_T_6_1_" + Convert.ToString(10 + 4 * i)].I == 0 ? 0 : 4;
                }

                // Code for the text in 4_1_10: "有" gives 1, "無" gives 2, and anything else gives
                // 0. 4_1_11 later selects the rate and the ratio thresholds.
                int presenceFlag = 0;
                switch (D["H06260_T_4_1_10"].S) {
                    case "有":
                        presenceFlag = 1;
                        break;
                    case "無":
                        presenceFlag = 2;
                        break;
                }
                D["H06260_T_4_1_11"].I = presenceFlag;

                // Uses the pattern a - (b - c), which the later blocks 1_5, 1_6, 5_2, 1_9 and 1_11
                // repeat; 1_2_11 can be negative here.
                D["H06260_T_1_2_11"].C = D["H06260_T_1_2_1"].C - (D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C);

                // When K01000_T_2_1_7 is 0, blocks 1_5 and 1_6 are completed and 1_8 holds their
                // column-by-column differences. For any other value, these results are forced to
                // 0.
                if (D["K01000_T_2_1_7"].I == 0) {
                    D["H06260_T_1_5_4"].C = D["H06260_T_1_5_1"].C - (D["H06260_T_1_5_2"].C - D["H06260_T_1_5_3"].C);
                    D["H06260_T_1_6_4"].C = D["H06260_T_1_6_1"].C - (D["H06260_T_1_6_2"].C - D["H06260_T_1_6_3"].C);
                    D["H06260_T_1_8_1"].C = D["H06260_T_1_5_1"].C - D["H06260_T_1_6_1"].C;
                    D["H06260_T_1_8_5"].C = D["H06260_T_1_5_5"].C - D["H06260_T_1_6_5"].C;
                    D["H06260_T_1_8_2"].C = D["H06260_T_1_5_2"].C - D["H06260_T_1_6_2"].C;
                    D["H06260_T_1_8_3"].C = D["H06260_T_1_5_3"].C - D["H06260_T_1_6_3"].C;
                    D["H06260_T_1_8_4"].C = D["H06260_T_1_5_4"].C - D["H06260_T_1_6_4"].C;
                } else {
                    D["H06260_T_1_5_4"].C = 0;
                    D["H06260_T_1_6_4"].C = 0;
                    D["H06260_T_1_8_1"].C = 0;
                    D["H06260_T_1_8_5"].C = 0;
                    D["H06260_T_1_8_2"].C = 0;
                    D["H06260_T_1_8_3"].C = 0;
                    D["H06260_T_1_8_4"].C = 0;
                }

                D["H06260_T_5_2_13"].C = D["H06260_T_5_2_1"].C - (D["H06260_T_5_2_2"].C - D["H06260_T_5_2_3"].C);

                D["H06260_T_1_9_4"].C = D["H06260_T_1_9_1"].C - (D["H06260_T_1_9_2"].C - D["H06260_T_1_9_3"].C);

                // Each column of 1_10 is the 5_2 value minus the matching 1_9 value. Columns 5 and
                // 6 come from 5_2_19 and 5_2_20, so 5_2_13 must already be computed above.
                D["H06260_T_1_10_1"].C = D["H06260_T_5_2_1"].C - D["H06260_T_1_9_1"].C;
                D["H06260_T_1_10_6"].C = D["H06260_T_5_2_20"].C - D["H06260_T_1_9_6"].C;
                D["H06260_T_1_10_5"].C = D["H06260_T_5_2_19"].C - D["H06260_T_1_9_5"].C;
                D["H06260_T_1_10_2"].C = D["H06260_T_5_2_2"].C - D["H06260_T_1_9_2"].C;
                D["H06260_T_1_10_3"].C = D["H06260_T_5_2_3"].C - D["H06260_T_1_9_3"].C;
                D["H06260_T_1_10_4"].C = D["H06260_T_5_2_13"].C - D["H06260_T_1_9_4"].C;

                D["H06260_T_1_11_4"].C = D["H06260_T_1_11_1"].C - (D["H06260_T_1_11_2"].C - D["H06260_T_1_11_3"].C);

                D["H06260_T_1_2_16"].C = D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C;
                D["H06260_T_1_2_3"].C = Utility.NegativeToZero(D["H06260_T_1_2_11"].C);
                // 1_2_4 is the ratio 1_2_3 / 1_2_16. It is compared below against 0.05, 0.08 and
                // 0.1 to choose between unit amounts, and it also multiplies the rate in the 2_4_5
                // formula.
                D["H06260_T_1_2_4"].C = Utility.RoundDown(Utility.CalcDivision(D["H06260_T_1_2_3"].C, D["H06260_T_1_2_16"].C), -10);

                String suffix = "";
                for (int i = 0; i < 2; i++) {
                    suffix = Convert.ToString(1 + i);
                    D["H06260_T_2_6_" + suffix].C = Utility.NegativeToZero(D["H06260_T_2_2_" + suffix].C - D["H06260_T_2_5_" + suffix].C);
                    // For i = 0 the pair is 2_3_1/2_3_2, and for i = 1 it is 2_3_3/2_3_4. The odd
                    // field takes K01000_T_3_1_1 when the even field is nonzero. 2_4_i is then
                    // 2_6_i scaled by odd/even, rounded down; for example, 24 * 12 / 12 gives 24.
                    D["H06260_T_2_3_" + Convert.ToString(1 + 2 * i)].I = D["H06260_T_2_3_" + Convert.ToString(2 + 2 * i)].I == 0 ? 0 : D["K01000_T_3_1_1"].I;

                    D["H06260_T_2_4_" + suffix].C = Utility.RoundDown(
                                                    Utility.CalcDivision(
                                                        D["H06260_T_2_6_" + suffix].C * D["H06260_T_2_3_" + Convert.ToString(1 + 2 * i)].C,
                                                        D["H06260_T_2_3_" + Convert.ToString(2 + 2 * i)].C
                                                    ), 0
                                                );
                }
                D["H06260_T_2_4_3"].C = D["H06260_T_2_4_1"].C + D["H06260_T_2_4_2"].C;

                // Written only when Utility.DataFieldInputCheck returns true for the field;
                // otherwise the value already stored is used below. When both parts are nonzero
                // the sum is halved, so 10 + 6 gives 8; otherwise the sum is taken as is.
                if (Utility.DataFieldInputCheck(D, "H06260_T_2_4_4")) {
                    D["H06260_T_2_4_4"].C = D["H06260_T_2_4_1"].C != 0 && D["H06260_T_2_4_2"].C != 0 ? Utility.RoundDown(D["H06260_T_2_4_3"].C / 2, 0) : D["H06260_T_2_4_3"].C;
                }

                // The rate is 20 only when K01000_T_2_1_7 is 1 and 4_1_11 is not 1; in every other
                // case it is 30.
                int rate = 0;
                if (D["K01000_T_2_1_7"].I == 1) {
                    rate = D["H06260_T_4_1_11"].I == 1 ? 30 : 20;
                } else {
                    rate = 30;
                }
                D["H06260_T_2_4_6"].I = rate;
                // When 1_2_1 is nonzero and 1_2_2 equals 1_2_7, 2_4_5 is 2_4_4 raised by the rate,
                // so 8 at 30 gives 10.4, rounded down to 10. Otherwise, the rate is first
                // multiplied by the ratio 1_2_4.
                if (D["H06260_T_1_2_1"].C != 0 && D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C == 0) {
                    D["H06260_T_2_4_5"].C = Utility.RoundDown(D["H06260_T_2_4_4"].C + D["H06260_T_2_4_4"].C * D["H06260_T_2_4_6"].I / 100, 0);
                } else {
                    D["H06260_T_2_4_5"].C = Utility.RoundDown(D["H06260_T_2_4_4"].C + D["H06260_T_2_4_4"].C * D["H06260_T_1_2_4"].C * D["H06260_T_2_4_6"].I / 100, 0);
                }

                D["H06260_T_1_2_9"].C = Utility.NegativeToZero(D["H06260_T_1_2_5"].C - D["H06260_T_1_2_8"].C);
                D["H06260_T_1_2_10"].C = D["H06260_T_1_2_9"].C;
                D["H06260_T_1_2_6"].C = D["H06260_T_2_4_5"].C;
                D["H06260_T_1_2_15"].C = Utility.NegativeToZero(Math.Min(D["H06260_T_1_8_5"].C, D["H06260_T_1_8_4"].C));
                D["H06260_T_5_2_4"].C = Utility.NegativeToZero(D["K01000_T_2_1_7"].I == 1 ? D["H06260_T_5_2_13"].C : D["H06260_T_1_10_4"].C);
                D["H06260_T_5_2_5"].C = Math.Min(D["H06260_T_1_2_3"].C, D["H06260_T_5_2_4"].C);

                // Only one of blocks 8_1 and 8_2 is filled: 8_1 when K01000_T_2_1_7 is 0, 8_2 when
                // it is 1, and neither for other values. Example for 8_1: with 8_1_2 = 10 and
                // 8_1_1 = 3, 8_1_3 is 4, 8_1_4 is min(7, 4) = 4, and 8_1_6 is 10-3-4 = 3.
                if (D["K01000_T_2_1_7"].I == 0) {
                    D["H06260_T_8_1_1"].C = D["H06260_T_1_10_6"].C;
                    D["H06260_T_8_1_2"].C = Math.Min(D["H06260_T_1_10_5"].C, D["H06260_T_5_2_5"].C);
                    D["H06260_T_8_1_3"].C = Utility.RoundDown(D["H06260_T_8_1_2"].C * 0.4M, 0);
                    D["H06260_T_8_1_4"].C = Utility.NegativeToZero(Math.Min(D["H06260_T_8_1_2"].C - D["H06260_T_8_1_1"].C, D["H06260_T_8_1_3"].C));
                    D["H06260_T_8_1_5"].C = Utility.NegativeToZero(D["H06260_T_5_2_5"].C - D["H06260_T_8_1_2"].C);
                    D["H06260_T_8_1_6"].C = Utility.NegativeToZero(D["H06260_T_8_1_2"].C - D["H06260_T_8_1_1"].C - D["H06260_T_8_1_3"].C);
                } else {
                    D["H06260_T_8_1_1"].C = 0;
                    D["H06260_T_8_1_2"].C = 0;
                    D["H06260_T_8_1_3"].C = 0;
                    D["H06260_T_8_1_4"].C = 0;
                    D["H06260_T_8_1_5"].C = 0;
                    D["H06260_T_8_1_6"].C = 0;
                }

                if (D["K01000_T_2_1_7"].I == 1) {
                    D["H06260_T_8_2_1"].C = D["H06260_T_5_2_20"].C;
                    D["H06260_T_8_2_2"].C = D["H06260_T_1_11_6"].C;
                    D["H06260_T_8_2_3"].C = Math.Min(D["H06260_T_5_2_19"].C, D["H06260_T_5_2_5"].C);
                    D["H06260_T_8_2_4"].C = Utility.RoundDown(D["H06260_T_8_2_3"].C * 0.4M, 0);
                    D["H06260_T_8_2_5"].C = Utility.NegativeToZero(Math.Min(D["H06260_T_8_2_3"].C - D["H06260_T_8_2_1"].C, D["H06260_T_8_2_4"].C));
                    // 8_2_6 and 8_2_8 are further limited by the 1_11 differences, so they never
                    // exceed 8_2_5 and 8_2_7, and they do not go below zero.
                    D["H06260_T_8_2_6"].C = Utility.NegativeToZero(Math.Min(D["H06260_T_1_11_5"].C - D["H06260_T_8_2_2"].C, D["H06260_T_8_2_5"].C));
                    D["H06260_T_8_2_7"].C = Utility.NegativeToZero(D["H06260_T_5_2_5"].C - D["H06260_T_8_2_3"].C);
                    D["H06260_T_8_2_8"].C = Utility.NegativeToZero(Math.Min(D["H06260_T_1_11_4"].C - D["H06260_T_1_11_5"].C, D["H06260_T_8_2_7"].C));
                } else {
                    D["H06260_T_8_2_1"].C = 0;
                    D["H06260_T_8_2_2"].C = 0;
                    D["H06260_T_8_2_3"].C = 0;
                    D["H06260_T_8_2_4"].C = 0;
                    D["H06260_T_8_2_5"].C = 0;
                    D["H06260_T_8_2_6"].C = 0;
                    D["H06260_T_8_2_7"].C = 0;
                    D["H06260_T_8_2_8"].C = 0;
                }

                D["H06260_T_1_4_9"].C = Utility.NegativeToZero(D["H06260_T_1_2_3"].C - D["H06260_T_5_2_5"].C);

                D["H06260_T_1_4_7"].C = Math.Min(D["H06260_T_1_2_15"].C, D["H06260_T_1_4_9"].C);

                // 1_4_1 is nonzero only when 1_2_9 reaches 1_2_6 and either the denominator 1_2_2
                // - 1_2_7 is zero or the ratio is at least 0.1. 1_2_3 must also meet a minimum of
                // 2 when 1_1_1 is 1, or 5 otherwise.
                if (D["H06260_T_1_2_9"].C >= D["H06260_T_1_2_6"].C && (D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C == 0 || Utility.CalcDivision(D["H06260_T_1_2_3"].C, D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C) >= 0.1M)) {
                    D["H06260_T_1_4_1"].C = D["H06260_T_1_2_3"].C >= (D["H06260_T_1_1_1"].I == 1 ? 2 : 5) ? 400000M * D["H06260_T_1_4_7"].C : 0;
                } else {
                    D["H06260_T_1_4_1"].C = 0;
                }

                // Written only when the input check passes. The value is 0 when 1_2_1 is 0;
                // otherwise it is taken from H01010 or H01020 depending on the three K01000 flags.
                if (Utility.DataFieldInputCheck(D, "H06260_T_1_4_2")) {
                    D["H06260_T_1_4_2"].C = D["H06260_T_1_2_1"].C == 0 ? 0
                                            : (
                                                D["K01000_T_1_1_19"].I == 0 || D["K01000_T_1_1_42"].I == 1 || D["K01000_T_1_1_43"].I == 1
                                                ? D["H01010_T_1_1_2"].C
                                                : D["H01020_T_1_1_7"].C
                                              );
                }
                // The percentage is 20 when 1_1_1 is 1 and 10 otherwise, so 1_4_3 is 1_4_2 * 20 *
                // 0.01, rounded down.
                D["H06260_T_1_3_1"].I = D["H06260_T_1_1_1"].I == 1 ? 20 : 10;
                D["H06260_T_1_4_3"].C = Utility.RoundDown(D["H06260_T_1_4_2"].C * D["H06260_T_1_3_1"].C * 0.01M, 0);
                D["H06260_T_1_4_4"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06260_T_1_4_1"].C, D["H06260_T_1_4_3"].C) : 0;

                D["H06260_T_1_4_8"].C = Utility.NegativeToZero(D["H06260_T_1_4_4"].C - D["H06260_T_1_4_5"].C);

                D["H06260_T_5_2_14"].C = Math.Min(D["H06260_T_5_2_5"].C, D["H06260_T_8_1_1"].C);
                D["H06260_T_5_2_15"].C = D["H06260_T_8_1_4"].C + D["H06260_T_8_1_5"].C;
                D["H06260_T_5_2_16"].C = D["H06260_T_8_1_6"].C;

                // The ratio at 0.1 or above, or a zero denominator, puts the weighted counts into
                // 5_2_17. Otherwise the lower unit amounts go into 5_2_18, so exactly one of the
                // two is nonzero.
                if (D["H06260_T_1_2_4"].C >= 0.1M || D["H06260_T_1_2_16"].C == 0) {
                    D["H06260_T_5_2_17"].C = 600000M * D["H06260_T_5_2_14"].C + 500000M * D["H06260_T_5_2_15"].C + 400000M * D["H06260_T_5_2_16"].C;
                    D["H06260_T_5_2_18"].C = 0;
                } else {
                    D["H06260_T_5_2_17"].C = 0;
                    D["H06260_T_5_2_18"].C = 300000M * D["H06260_T_5_2_14"].C + 200000M * D["H06260_T_5_2_15"].C + 100000M * D["H06260_T_5_2_16"].C;
                }

                // 5_2_7 keeps the sum only when 1_2_10 reaches 1_2_6 and 1_2_3 meets the same
                // minimum of 2 or 5 that is used for 1_4_1.
                if (D["H06260_T_1_2_10"].C >= D["H06260_T_1_2_6"].C) {
                    D["H06260_T_5_2_7"].C = D["H06260_T_1_2_3"].C >= (D["H06260_T_1_1_1"].I == 1 ? 2 : 5) ? D["H06260_T_5_2_17"].C + D["H06260_T_5_2_18"].C : 0;
                }else{
                    D["H06260_T_5_2_7"].C = 0;
                }

                D["H06260_T_6_2_4"].C = D["H06260_T_1_11_4"].C;

                D["H06260_T_6_3_5"].C = Utility.NegativeToZero(D["H06260_T_6_3_1"].C + D["H06260_T_6_3_2"].C + D["H06260_T_6_3_3"].C + D["H06260_T_6_3_4"].C);

                D["H06260_T_6_2_5"].C = Utility.NegativeToZero(D["H06260_T_6_2_1"].C + D["H06260_T_6_2_2"].C + D["H06260_T_6_2_3"].C + D["H06260_T_6_2_4"].C);

                int year = 0, month = 0, day = 0;
                year = D["H06260_T_4_1_2"].I + 2;
                month = D["H06260_T_4_1_3"].I;
                // The date checked is the one in 4_1_2..4 with its year raised by two. The
                // combination 28/2/29 is turned into day 28 for the shifted date.
                day = (D["H06260_T_4_1_2"].I == 28 && D["H06260_T_4_1_3"].I == 2  && D["H06260_T_4_1_4"].I == 29) ? 28 : D["H06260_T_4_1_4"].I;

                // The month count is used when any part of the 4_1 date is zero, or when the
                // shifted date falls on or after the period start in X_JIGYONENDOFROM. Otherwise
                // 6_2_6 is 0.
                if (D["H06260_T_4_1_2"].I == 0 || D["H06260_T_4_1_3"].I == 0 || D["H06260_T_4_1_4"].I == 0 ||
                (year >= D["X_JIGYONENDOFROMyy"].I && (year != D["X_JIGYONENDOFROMyy"].I || month >= D["X_JIGYONENDOFROMmm"].I) &&
                (year != D["X_JIGYONENDOFROMyy"].I || month != D["X_JIGYONENDOFROMmm"].I || day >= D["X_JIGYONENDOFROMdd"].I))) {

                    if (D["H06260_T_1_2_1"].C - (D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C) >= 0 &&
                    D["H06260_T_1_10_1"].C - (D["H06260_T_1_10_2"].C - D["H06260_T_1_10_3"].C) >= 0) {
                        // Up to 36 elapsed months, the full K01000_T_3_1_1 is used. Beyond that,
                        // it is reduced by the excess, so 12 with 40 months gives 12+36-40 = 8,
                        // and it does not go below zero.
                        D["H06260_T_6_2_6"].C = D["H06260_T_6_10_1"].I <= 36 ? D["K01000_T_3_1_1"].I : Utility.NegativeToZero(D["K01000_T_3_1_1"].I + 36 - D["H06260_T_6_10_1"].I);
                    } else {
                        D["H06260_T_6_2_6"].C = 0;
                    }

                } else {
                    D["H06260_T_6_2_6"].C = 0;
                }
                // Prorates by 6_2_6 / 12. The count 6_2_5 minus 6_3_5 gets the higher amount, and
                // 6_3_5 gets the lower one. Example: 6_2_6 = 12, 6_2_5 = 3 and 6_3_5 = 1 give
                // 300000*2 + 200000*1 = 800000.
                D["H06260_T_6_2_7"].C = Utility.RoundDown(300000M * D["H06260_T_6_2_6"].C / 12 * (D["H06260_T_6_2_5"].C - D["H06260_T_6_3_5"].C) + 200000M * D["H06260_T_6_2_6"].C / 12 * D["H06260_T_6_3_5"].C, 0);

                // The 30 percent cap applies only on the K01000_T_2_1_7 = 0 path. The 20 percent
                // cap at 5_2_29 is its counterpart for the value 1.
                D["H06260_T_5_2_8"].C = (D["H06260_T_5_2_5"].C != 0 || D["H06260_T_6_2_5"].C != 0) && D["K01000_T_2_1_7"].I == 0 ? Utility.RoundDown(D["H06260_T_1_4_2"].C * 30.0M / 100.0M, 0) : 0;
                D["H06260_T_5_2_9"].C = D["H06260_T_5_2_1"].C != 0 ? Utility.NegativeToZero(D["H06260_T_5_2_8"].C - D["H06260_T_1_4_4"].C) : 0;
                D["H06260_T_5_2_10"].C = Math.Min(D["H06260_T_5_2_7"].C, D["H06260_T_5_2_9"].C);

                D["H06260_T_5_2_21"].C = Math.Min(D["H06260_T_5_2_5"].C, D["H06260_T_8_2_1"].C);
                D["H06260_T_5_2_22"].C = Math.Min(D["H06260_T_5_2_21"].C, D["H06260_T_8_2_2"].C);
                D["H06260_T_5_2_23"].C = D["H06260_T_8_2_5"].C + D["H06260_T_8_2_7"].C;
                D["H06260_T_5_2_24"].C = D["H06260_T_8_2_6"].C + D["H06260_T_8_2_8"].C;

                // When 4_1_11 is 1, the higher amounts need a ratio of 0.1; otherwise 0.08 is
                // enough. In both cases a zero denominator also qualifies.
                if (D["H06260_T_4_1_11"].I == 1) {
                    D["H06260_T_5_2_25"].C = D["H06260_T_1_2_4"].C >= 0.1M || D["H06260_T_1_2_16"].C == 0 ? 600000M * D["H06260_T_5_2_21"].C + 500000M * D["H06260_T_5_2_23"].C : 0;
                }else{
                    D["H06260_T_5_2_25"].C = D["H06260_T_1_2_4"].C >= 0.08M || D["H06260_T_1_2_16"].C == 0 ? 600000M * D["H06260_T_5_2_21"].C + 500000M * D["H06260_T_5_2_23"].C : 0;
                }

                // The middle band, from 0.05 up to but not including 0.08, uses both the 5_2_21/22
                // and 5_2_23/24 counts, with 5_2_24 weighted by 1.5.
                if (0.05M <= D["H06260_T_1_2_4"].C && D["H06260_T_1_2_4"].C < 0.08M) {
                    D["H06260_T_5_2_26"].C = 300000M * (D["H06260_T_5_2_21"].C + D["H06260_T_5_2_22"].C) + 200000M * (D["H06260_T_5_2_23"].C + D["H06260_T_5_2_24"].C * 1.5M);
                }else{
                    D["H06260_T_5_2_26"].C = 0;
                }

                if (D["H06260_T_4_1_11"].I == 1) {
                    D["H06260_T_5_2_27"].C = D["H06260_T_1_2_4"].C < 0.1M && D["H06260_T_1_2_16"].C != 0 ? 300000M * D["H06260_T_5_2_21"].C + 200000M * D["H06260_T_5_2_23"].C : 0;
                }else{
                    D["H06260_T_5_2_27"].C = D["H06260_T_1_2_4"].C < 0.05M && D["H06260_T_1_2_16"].C != 0 ? 300000M * D["H06260_T_5_2_21"].C + 200000M * D["H06260_T_5_2_23"].C : 0;
                }

                // When 4_1_11 is 1, the middle-band amount 5_2_26 is left out of the total.
                if (D["H06260_T_1_2_10"].C >= D["H06260_T_1_2_6"].C) {
                    D["H06260_T_5_2_28"].C = D["H06260_T_4_1_11"].I == 1 ? D["H06260_T_5_2_25"].C + D["H06260_T_5_2_27"].C : D["H06260_T_5_2_25"].C + D["H06260_T_5_2_26"].C + D["H06260_T_5_2_27"].C;
                } else {
                    D["H06260_T_5_2_28"].C = 0;
                }

                D["H06260_T_5_2_29"].C = (D["H06260_T_5_2_5"].C != 0 || D["H06260_T_6_2_5"].C != 0) && D["K01000_T_2_1_7"].I == 1 ? Utility.RoundDown(D["H06260_T_1_4_2"].C * 20.0M / 100.0M, 0) : 0;
                D["H06260_T_5_2_30"].C = Math.Min(D["H06260_T_5_2_28"].C, D["H06260_T_5_2_29"].C);

                D["H06260_T_5_2_31"].C = D["K01000_T_1_1_1"].I == 0 ? D["H06260_T_5_2_10"].C + D["H06260_T_5_2_30"].C : 0;
                D["H06260_T_5_2_12"].C = Utility.NegativeToZero(D["H06260_T_5_2_31"].C - D["H06260_T_5_2_11"].C);

                // The remaining room is taken from the 20 percent path or the 30 percent path
                // according to K01000_T_2_1_7. It is 0 whenever 6_2_5 is zero.
                D["H06260_T_6_2_8"].C = D["K01000_T_2_1_7"].I == 1 ? (D["H06260_T_6_2_5"].C == 0 ? 0 : Utility.NegativeToZero(D["H06260_T_5_2_29"].C - D["H06260_T_5_2_30"].C)) : (D["H06260_T_6_2_5"].C == 0 ? 0 : Utility.NegativeToZero(D["H06260_T_5_2_9"].C - D["H06260_T_5_2_10"].C));
                D["H06260_T_6_2_9"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06260_T_6_2_7"].C, D["H06260_T_6_2_8"].C) : 0;
                D["H06260_T_6_2_11"].C = Utility.NegativeToZero(D["H06260_T_6_2_9"].C - D["H06260_T_6_2_10"].C);

                // The final total adds the three remainders from blocks 1_4, 5_2 and 6_2.
                D["H06260_T_7_1_1"].C = D["H06260_T_1_4_8"].C + D["H06260_T_5_2_12"].C + D["H06260_T_6_2_11"].C;

                D["H06260_T_9_1_1"].C = D["H06260_T_6_2_4"].C;
                D["H06260_T_9_2_1"].C = D["H06260_T_6_3_4"].C;

                // Numbers the nonzero rows among 6_2_1..3 as 1, 2, 3 in order. After a third
                // number is handed out, order wraps to 0. So when all three rows are nonzero,
                // 6_5_4 gets 0 even if 9_1_1 is nonzero; with two nonzero rows, it gets 3.
                int order = 1;
                for (int i = 0; i <= 2; i++) {
                    if (D[string.Format("H06260_T_6_2_{0}", 1 + i)].C != 0) {
                        D[string.Format("H06260_T_6_5_{0}", 1 + i)].I = order++;
                        if (order > 3) {
                            order = 0;
                        }
                    } else {
                        D[string.Format("H06260_T_6_5_{0}", 1 + i)].I = 0;
                    }
                }
                D["H06260_T_6_5_4"].I = D["H06260_T_9_1_1"].C != 0 ? order : 0;

                // Clears slots 2-4 and 6-8 of each of the three groups, which are 6_6_2 through
                // 6_6_24, along with 6_7 and 6_8. This keeps rows from an earlier call from
                // remaining when fewer rows are numbered now.
                for (int i = 0; i < 6; i++) {
                    for (int j = 0; j < 3; j++) {
                        D[string.Format("H06260_T_6_6_{0}", 2 + j + 4 * i)].C = 0;
                    }
                }
                for (int i = 0; i < 3; i++) {
                    D[string.Format("H06260_T_6_7_{0}", 1 + i)].C = 0;
                    D[string.Format("H06260_T_6_8_{0}", 1 + i)].C = 0;
                }

                // A row numbered n is copied into group m = n-1: its six 6_1 date fields, starting
                // at 10+8i, go to 6_6 at 2+8m, and its amounts go to 6_7 and 6_8.
                for (int i = 0; i <= 2; i++) {
                    if (D[string.Format("H06260_T_6_5_{0}", 1 + i)].I != 0) {
                        int m = D[string.Format("H06260_T_6_5_{0}", 1 + i)].I - 1;

                        D[string.Format("H06260_T_6_6_{0}", 2 + 8 * m)].C = D[string.Format("H06260_T_6_1_{0}", 10 + 8 * i)].C;
                        D[string.Format("H06260_T_6_6_{0}", 3 + 8 * m)].C = D[string.Format("H06260_T_6_1_{0}", 11 + 8 * i)].C;
                        D[string.Format("H06260_T_6_6_{0}", 4 + 8 * m)].C = D[string.Format("H06260_T_6_1_{0}", 12 + 8 * i)].C;
                        D[string.Format("H06260_T_6_6_{0}", 6 + 8 * m)].C = D[string.Format("H06260_T_6_1_{0}", 14 + 8 * i)].C;
                        D[string.Format("H06260_T_6_6_{0}", 7 + 8 * m)].C = D[string.Format("H06260_T_6_1_{0}", 15 + 8 * i)].C;
                        D[string.Format("H06260_T_6_6_{0}", 8 + 8 * m)].C = D[string.Format("H06260_T_6_1_{0}", 16 + 8 * i)].C;
                        D[string.Format("H06260_T_6_7_{0}", 1 + m)].C = D[string.Format("H06260_T_6_2_{0}", 1 + i)].C;
                        D[string.Format("H06260_T_6_8_{0}", 1 + m)].C = D[string.Format("H06260_T_6_3_{0}", 1 + i)].C;
                    }
                }

                // When numbered, the current period fills the next group with the X_JIGYONENDO
                // start and end dates and the 9_1_1 and 9_2_1 amounts.
                if (D["H06260_T_6_5_4"].I != 0) {
                    int m = D["H06260_T_6_5_4"].I - 1;

                    D[string.Format("H06260_T_6_6_{0}", 2 + 8 * m)].C = D["X_JIGYONENDOFROMyy"].C;
                    D[string.Format("H06260_T_6_6_{0}", 3 + 8 * m)].C = D["X_JIGYONENDOFROMmm"].C;
                    D[string.Format("H06260_T_6_6_{0}", 4 + 8 * m)].C = D["X_JIGYONENDOFROMdd"].C;
                    D[string.Format("H06260_T_6_6_{0}", 6 + 8 * m)].C = D["X_JIGYONENDOTOyy"].C;
                    D[string.Format("H06260_T_6_6_{0}", 7 + 8 * m)].C = D["X_JIGYONENDOTOmm"].C;
                    D[string.Format("H06260_T_6_6_{0}", 8 + 8 * m)].C = D["X_JIGYONENDOTOdd"].C;
                    D[string.Format("H06260_T_6_7_{0}", 1 + m)].C = D["H06260_T_9_1_1"].C;
                    D[string.Format("H06260_T_6_8_{0}", 1 + m)].C = D["H06260_T_9_2_1"].C;
                }

            } catch (Exception e) {
                throw e;
            }

        }

    }
}
