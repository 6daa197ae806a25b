/*
 * Fills the form's controls with values read by string key from the shared _dataManager store,
 * turning each entry into display text. ReDrawH07010 writes into a fixed set of labels, showing
 * numbers through the C member and date parts through the S member. ReDrawCKYOTU rebuilds a
 * three-column grid of coded, captioned rows. Neither method computes anything; both only read and
 * format, so the store must already hold the keys before either is called. Each method wraps its
 * work in a catch-all, so a failed lookup or conversion quietly ends that refresh and leaves the
 * controls partly updated.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public partial class FormDebug : FormBase
    {
        /// <summary>
        /// Refreshes ten repeated blocks of labels, each holding two separator-formatted amounts,
        /// one raw number, two dates and a further amount. A label and its key share the same
        /// suffix but not the same prefix (labels use H07000, keys use H07010), so a new field
        /// needs a control and a key with matching suffixes.
        /// </summary>
        private void ReDrawH07010()
        {
            // The assignments run in order and the empty catch swallows any exception. If the
            // fifth lookup fails, the first four labels show fresh text, the rest keep what they
            // showed before, and no error is reported.
            try {
                // The "#,0" format adds group separators and rounds away any fraction, so an
                // amount of 1234567 shows as 1,234,567 under a culture that groups with commas.
                Lable_H07000_T_1_9_1.Text = _dataManager["H07010_T_1_9_1"].C.ToString("#,0");
                Lable_H07000_T_1_10_1.Text = _dataManager["H07010_T_1_10_1"].C.ToString("#,0");
                // Plain ToString applies no grouping, so this number appears exactly as its type
                // prints it, for example 12, with no separators or padding.
                Lable_H07000_T_1_5_1.Text = _dataManager["H07010_T_1_5_1"].C.ToString();
                // Each date is built from three separate string entries joined with the year,
                // month and day characters. Entries "5", "4" and "1" give 5年4月1日, and empty
                // entries still leave the three characters behind.
                Lable_H07000_T_1_6_2.Text = _dataManager["H07010_T_1_6_2"].S + "年" + _dataManager["H07010_T_1_6_3"].S + "月" + _dataManager["H07010_T_1_6_4"].S + "日";
                Lable_H07000_T_1_6_6.Text = _dataManager["H07010_T_1_6_6"].S + "年" + _dataManager["H07010_T_1_6_7"].S + "月" + _dataManager["H07010_T_1_6_8"].S + "日";
                Lable_H07000_T_1_7_1.Text = _dataManager["H07010_T_1_7_1"].C.ToString("#,0");
                // Each later block shifts the suffixes by a fixed step. For block k counting from
                // zero, the amounts use 9, 10 and 7 with index 2k+1, the raw number uses 5 with
                // index k+1, and the dates use 6 with indices 8k+2 to 8k+4 and 8k+6 to 8k+8; block
                // k=1 thus gives 9_3, 10_3, 5_2, 6_10..12, 6_14..16 and 7_3.
                Lable_H07000_T_1_9_3.Text = _dataManager["H07010_T_1_9_3"].C.ToString("#,0");
                Lable_H07000_T_1_10_3.Text = _dataManager["H07010_T_1_10_3"].C.ToString("#,0");
                Lable_H07000_T_1_5_2.Text = _dataManager["H07010_T_1_5_2"].C.ToString();
                Lable_H07000_T_1_6_10.Text = _dataManager["H07010_T_1_6_10"].S + "年" + _dataManager["H07010_T_1_6_11"].S + "月" + _dataManager["H07010_T_1_6_12"].S + "日";
                Lable_H07000_T_1_6_14.Text = _dataManager["H07010_T_1_6_14"].S + "年" + _dataManager["H07010_T_1_6_15"].S + "月" + _dataManager["H07010_T_1_6_16"].S + "日";
                Lable_H07000_T_1_7_3.Text = _dataManager["H07010_T_1_7_3"].C.ToString("#,0");
                Lable_H07000_T_1_9_5.Text = _dataManager["H07010_T_1_9_5"].C.ToString("#,0");
                Lable_H07000_T_1_10_5.Text = _dataManager["H07010_T_1_10_5"].C.ToString("#,0");
                Lable_H07000_T_1_5_3.Text = _dataManager["H07010_T_1_5_3"].C.ToString();
                Lable_H07000_T_1_6_18.Text = _dataManager["H07010_T_1_6_18"].S + "年" + _dataManager["H07010_T_1_6_19"].S + "月" + _dataManager["H07010_T_1_6_20"].S + "日";
                Lable_H07000_T_1_6_22.Text = _dataManager["H07010_T_1_6_22"].S + "年" + _dataManager["H07010_T_1_6_23"].S + "月" + _dataManager["H07010_T_1_6_24"].S + "日";
                Lable_H07000_T_1_7_5.Text = _dataManager["H07010_T_1_7_5"].C.ToString("#,0");
                Lable_H07000_T_1_9_7.Text = _dataManager["H07010_T_1_9_7"].C.ToString("#,0");
                Lable_H07000_T_1_10_7.Text = _dataManager["H07010_T_1_10_7"].C.ToString("#,0");
                Lable_H07000_T_1_5_4.Text = _dataManager["H07010_T_1_5_4"].C.ToString();
                Lable_H07000_T_1_6_26.Text = _dataManager["H07010_T_1_6_26"].S + "年" + _dataManager["H07010_T_1_6_27"].S + "月" + _dataManager["H07010_T_1_6_28"].S + "日";
                Lable_H07000_T_1_6_30.Text = _dataManager["H07010_T_1_6_30"].S + "年" + _dataManager["H07010_T_1_6_31"].S + "月" + _dataManager["H07010_T_1_6_32"].S + "日";
                Lable_H07000_T_1_7_7.Text = _dataManager["H07010_T_1_7_7"].C.ToString("#,0");
                Lable_H07000_T_1_9_9.Text = _dataManager["H07010_T_1_9_9"].C.ToString("#,0");
                Lable_H07000_T_1_10_9.Text = _dataManager["H07010_T_1_10_9"].C.ToString("#,0");
                Lable_H07000_T_1_5_5.Text = _dataManager["H07010_T_1_5_5"].C.ToString();
                Lable_H07000_T_1_6_34.Text = _dataManager["H07010_T_1_6_34"].S + "年" + _dataManager["H07010_T_1_6_35"].S + "月" + _dataManager["H07010_T_1_6_36"].S + "日";
                Lable_H07000_T_1_6_38.Text = _dataManager["H07010_T_1_6_38"].S + "年" + _dataManager["H07010_T_1_6_39"].S + "月" + _dataManager["H07010_T_1_6_40"].S + "日";
                Lable_H07000_T_1_7_9.Text = _dataManager["H07010_T_1_7_9"].C.ToString("#,0");
                Lable_H07000_T_1_9_11.Text = _dataManager["H07010_T_1_9_11"].C.ToString("#,0");
                Lable_H07000_T_1_10_11.Text = _dataManager["H07010_T_1_10_11"].C.ToString("#,0");
                Lable_H07000_T_1_5_6.Text = _dataManager["H07010_T_1_5_6"].C.ToString();
                Lable_H07000_T_1_6_42.Text = _dataManager["H07010_T_1_6_42"].S + "年" + _dataManager["H07010_T_1_6_43"].S + "月" + _dataManager["H07010_T_1_6_44"].S + "日";
                Lable_H07000_T_1_6_46.Text = _dataManager["H07010_T_1_6_46"].S + "年" + _dataManager["H07010_T_1_6_47"].S + "月" + _dataManager["H07010_T_1_6_48"].S + "日";
                Lable_H07000_T_1_7_11.Text = _dataManager["H07010_T_1_7_11"].C.ToString("#,0");
                Lable_H07000_T_1_9_13.Text = _dataManager["H07010_T_1_9_13"].C.ToString("#,0");
                Lable_H07000_T_1_10_13.Text = _dataManager["H07010_T_1_10_13"].C.ToString("#,0");
                Lable_H07000_T_1_5_7.Text = _dataManager["H07010_T_1_5_7"].C.ToString();
                Lable_H07000_T_1_6_50.Text = _dataManager["H07010_T_1_6_50"].S + "年" + _dataManager["H07010_T_1_6_51"].S + "月" + _dataManager["H07010_T_1_6_52"].S + "日";
                Lable_H07000_T_1_6_54.Text = _dataManager["H07010_T_1_6_54"].S + "年" + _dataManager["H07010_T_1_6_55"].S + "月" + _dataManager["H07010_T_1_6_56"].S + "日";
                Lable_H07000_T_1_7_13.Text = _dataManager["H07010_T_1_7_13"].C.ToString("#,0");
                Lable_H07000_T_1_9_15.Text = _dataManager["H07010_T_1_9_15"].C.ToString("#,0");
                Lable_H07000_T_1_10_15.Text = _dataManager["H07010_T_1_10_15"].C.ToString("#,0");
                Lable_H07000_T_1_5_8.Text = _dataManager["H07010_T_1_5_8"].C.ToString();
                Lable_H07000_T_1_6_58.Text = _dataManager["H07010_T_1_6_58"].S + "年" + _dataManager["H07010_T_1_6_59"].S + "月" + _dataManager["H07010_T_1_6_60"].S + "日";
                Lable_H07000_T_1_6_62.Text = _dataManager["H07010_T_1_6_62"].S + "年" + _dataManager["H07010_T_1_6_63"].S + "月" + _dataManager["H07010_T_1_6_64"].S + "日";
                Lable_H07000_T_1_7_15.Text = _dataManager["H07010_T_1_7_15"].C.ToString("#,0");
                Lable_H07000_T_1_9_17.Text = _dataManager["H07010_T_1_9_17"].C.ToString("#,0");
                Lable_H07000_T_1_10_17.Text = _dataManager["H07010_T_1_10_17"].C.ToString("#,0");
                Lable_H07000_T_1_5_9.Text = _dataManager["H07010_T_1_5_9"].C.ToString();
                Lable_H07000_T_1_6_66.Text = _dataManager["H07010_T_1_6_66"].S + "年" + _dataManager["H07010_T_1_6_67"].S + "月" + _dataManager["H07010_T_1_6_68"].S + "日";
                Lable_H07000_T_1_6_70.Text = _dataManager["H07010_T_1_6_70"].S + "年" + _dataManager["H07010_T_1_6_71"].S + "月" + _dataManager["H07010_T_1_6_72"].S + "日";
                Lable_H07000_T_1_7_17.Text = _dataManager["H07010_T_1_7_17"].C.ToString("#,0");
                Lable_H07000_T_1_9_19.Text = _dataManager["H07010_T_1_9_19"].C.ToString("#,0");
                Lable_H07000_T_1_10_19.Text = _dataManager["H07010_T_1_10_19"].C.ToString("#,0");
                Lable_H07000_T_1_5_10.Text = _dataManager["H07010_T_1_5_10"].C.ToString();
                Lable_H07000_T_1_6_74.Text = _dataManager["H07010_T_1_6_74"].S + "年" + _dataManager["H07010_T_1_6_75"].S + "月" + _dataManager["H07010_T_1_6_76"].S + "日";
                Lable_H07000_T_1_6_78.Text = _dataManager["H07010_T_1_6_78"].S + "年" + _dataManager["H07010_T_1_6_79"].S + "月" + _dataManager["H07010_T_1_6_80"].S + "日";
                // This line closes the tenth block (k=9), whose dates used 6_74 to 6_80. Under the
                // same step an eleventh block would use 9_21, 10_21, 5_11, dates from 6_82 and
                // 7_21.
                Lable_H07000_T_1_7_19.Text = _dataManager["H07010_T_1_7_19"].C.ToString("#,0");
            } catch {
            }
        }
        /// <summary>
        /// Rebuilds the grid from scratch with one row per value: a short code, a caption and the
        /// formatted value. The code is blank for the first four rows, then runs A to Z and AA to
        /// HH. The order of the Add calls below fixes the row order, so a new value must be added
        /// at the position where it should appear.
        /// </summary>
        private void ReDrawCKYOTU()
        {
            // As in ReDrawH07010, a failure is swallowed. Because the rows are cleared first, an
            // exception part way through leaves only the rows added before it.
            try {
                // Clearing before adding keeps repeated refreshes from stacking duplicate rows.
                Grid_CKYOTU.Rows.Clear();
                // Text entries pass through unchanged, while numeric entries are turned into
                // strings here, so grid cells hold preformatted text rather than numbers that
                // could be sorted or summed.
                Grid_CKYOTU.Rows.Add(new object[]{"", "事業税課税区分", _dataManager["CKYOTU_T_6_1_1"].S });
                Grid_CKYOTU.Rows.Add(new object[]{"", "翌期の中間申告の要否(事業税)", _dataManager["CKYOTU_T_6_1_2"].S });
                Grid_CKYOTU.Rows.Add(new object[]{"", "翌期の中間申告の要否(住民税)", _dataManager["CKYOTU_T_6_1_3"].S });
                Grid_CKYOTU.Rows.Add(new object[]{"", "法人税の当期の確定税額", _dataManager["CKYOTU_T_6_1_4"].C.ToString("#,0")});
                // From here the keys switch from the CKYOTU prefix to CKKISO while the grid stays
                // one list. The code letter in the first cell is the only visible marker setting
                // these rows apart from the first four.
                Grid_CKYOTU.Rows.Add(new object[]{"A", "住民税・分割基準合計", _dataManager["CKKISO_T_1_1_1"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"B", "事業税・従業者数等合計", _dataManager["CKKISO_T_1_1_2"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"C", "事業税・事業所数等合計", _dataManager["CKKISO_T_1_1_3"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"D", "分割条件(県民税)", _dataManager["CKKISO_T_1_1_4"].S });
                Grid_CKYOTU.Rows.Add(new object[]{"E", "分割条件(事業税・従業者数等)", _dataManager["CKKISO_T_1_1_5"].S });
                Grid_CKYOTU.Rows.Add(new object[]{"F", "分割条件(事業税・事業所数等)", _dataManager["CKKISO_T_1_1_6"].S });
                Grid_CKYOTU.Rows.Add(new object[]{"G", "分割条件(市民税)", _dataManager["CKKISO_T_1_1_7"].S });
                Grid_CKYOTU.Rows.Add(new object[]{"H", "都道府県の一致・不一致", _dataManager["CKKISO_T_1_1_8"].S });
                // This row uses the same whole-number format as the amounts, so a stored value of
                // 3 displays as 3 and a fractional value would be rounded.
                Grid_CKYOTU.Rows.Add(new object[]{"I", "住民税一単位当たり課税標準額端数処理桁数", _dataManager["CKKISO_T_2_1_1"].C.ToString("#,0")});
                // This row uses "#,0.0000000000000", which always prints thirteen decimal places
                // and groups the integer part. So 1234.5 shows as 1,234.5000000000000, and digits
                // beyond the thirteenth place are rounded away.
                Grid_CKYOTU.Rows.Add(new object[]{"J", "住民税一単位当たり課税標準額", _dataManager["CKKISO_T_2_1_2"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"K", "所得金額総額", _dataManager["CKKISO_T_3_1_1"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"L", "年400万円以下端数処理前", _dataManager["CKKISO_T_3_1_2"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"M", "年400万円以下端数処理後", _dataManager["CKKISO_T_3_1_3"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"N", "年800万円以下端数処理前", _dataManager["CKKISO_T_3_1_4"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"O", "年800万円以下端数処理後", _dataManager["CKKISO_T_3_1_5"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"P", "年800万円超端数処理含む", _dataManager["CKKISO_T_3_1_6"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"Q", "軽減税率不適用法人課税標準", _dataManager["CKKISO_T_3_1_7"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"R", "付加価値額総額", _dataManager["CKKISO_T_3_1_8"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"S", "資本等の金額総額", _dataManager["CKKISO_T_3_1_9"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"T", "事業税(従業者数等)一単位当たり課税標準額端数処理桁数", _dataManager["CKKISO_T_3_1_10"].C.ToString("#,0")});
                Grid_CKYOTU.Rows.Add(new object[]{"U", "事業税(事業所数等)一単位当たり課税標準額端数処理桁数", _dataManager["CKKISO_T_3_1_11"].C.ToString("#,0")});
                // Rows V to GG all use the thirteen-place format, so their fractions line up. A
                // value of 0 prints as 0.0000000000000 because the pattern requires the zero
                // before the point.
                Grid_CKYOTU.Rows.Add(new object[]{"V", "年400万円以下１単位当たりの課税標準(従業者等)", _dataManager["CKKISO_T_4_1_1"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"W", "年400万円以下１単位当たりの課税標準(事業所等)", _dataManager["CKKISO_T_4_1_2"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"X", "年800万円以下１単位当たりの課税標準(従業者等)", _dataManager["CKKISO_T_4_1_3"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"Y", "年800万円以下１単位当たりの課税標準(事業所等)", _dataManager["CKKISO_T_4_1_4"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"Z", "年800万円超１単位当たりの課税標準(従業者等)", _dataManager["CKKISO_T_4_1_5"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"AA", "年800万円超１単位当たりの課税標準(事業所等)", _dataManager["CKKISO_T_4_1_6"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"BB", "軽減税率不適用１単位当たりの課税標準(従業者等)", _dataManager["CKKISO_T_4_1_7"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"CC", "軽減税率不適用１単位当たりの課税標準(事業所等)", _dataManager["CKKISO_T_4_1_8"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"DD", "付加価値額１単位当たりの課税標準(従業者等)", _dataManager["CKKISO_T_4_1_9"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"EE", "付加価値額１単位当たりの課税標準(事業所等)", _dataManager["CKKISO_T_4_1_10"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"FF", "資本等の金額１単位当たりの課税標準(従業者等)", _dataManager["CKKISO_T_4_1_11"].C.ToString("#,0.0000000000000")});
                Grid_CKYOTU.Rows.Add(new object[]{"GG", "資本等の金額１単位当たりの課税標準(事業所等)", _dataManager["CKKISO_T_4_1_12"].C.ToString("#,0.0000000000000")});
                // The final row shows a text entry. The codes in the first cell are literal
                // strings, not derived from the row's position, so any inserted or appended row
                // needs its own code written in by hand.
                Grid_CKYOTU.Rows.Add(new object[]{"HH", "東京都特別区の有無", _dataManager["CKKISO_T_5_1_1"].S });
            } catch {
            }
        }
    }
}
