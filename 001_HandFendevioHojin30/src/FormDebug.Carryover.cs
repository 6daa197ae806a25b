/*
 * Shows two sets of values from `_dataManager`, read by string keys, on this debug form. One set
 * goes into ten groups of `Label_C06900_*` labels. The other goes into a twelve-row
 * `dataGridView1` whose two header rows are built in code. `PrepareCarryoverGrid` must run before
 * `RefreshCarryoverGrid`, because the refresh writes to rows 2 to 11 and would throw without them.
 * Both refresh methods swallow exceptions, so a failed lookup stops filling part way and leaves
 * the remaining cells or labels as they were. The cell-painting handler drops some borders so
 * neighbouring header cells read as one merged cell.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public partial class FormDebug : FormBase
    {
        /// <summary>
        /// Fills ten identical groups of six labels, and group n uses suffix n for the `_9_`,
        /// `_10_`, `_5_` and `_7_` keys. Its two dates use `_6_` keys with a stride of 8, starting
        /// at 8n-6 and 8n-2. For example, group 2 reads `6_10`/`6_11`/`6_12` and
        /// `6_14`/`6_15`/`6_16`.
        /// </summary>
        private void RefreshForm06900Labels()
        {
            // The empty catch ends the whole refresh at the first failing lookup or conversion, so
            // every label after it keeps its previous text.
            try
            {
                Label_C06900_T_1_9_1.Text = _dataManager["C06900_T_1_9_1"].C.ToString();
                Label_C06900_T_1_10_1.Text = _dataManager["C06900_T_1_10_1"].C.ToString();
                Label_C06900_T_1_5_1.Text = _dataManager["C06900_T_1_5_1"].C.ToString();
                // Joins year, month and day strings with the 年/月/日 separators. The `S` values are
                // used as they are, without padding, unlike the dates in the grid.
                Label_C06900_T_1_6_2.Text = _dataManager["C06900_T_1_6_2"].S + "年" + _dataManager["C06900_T_1_6_3"].S + "月" + _dataManager["C06900_T_1_6_4"].S + "日";
                Label_C06900_T_1_6_6.Text = _dataManager["C06900_T_1_6_6"].S + "年" + _dataManager["C06900_T_1_6_7"].S + "月" + _dataManager["C06900_T_1_6_8"].S + "日";
                // The "#,0" format adds group separators and shows no decimal places, so 1234567
                // becomes "1,234,567".
                Label_C06900_T_1_7_1.Text = _dataManager["C06900_T_1_7_1"].C.ToString("#,0");


                Label_C06900_T_1_9_2.Text = _dataManager["C06900_T_1_9_2"].C.ToString();
                Label_C06900_T_1_10_2.Text = _dataManager["C06900_T_1_10_2"].C.ToString();
                Label_C06900_T_1_5_2.Text = _dataManager["C06900_T_1_5_2"].C.ToString();
                Label_C06900_T_1_6_10.Text = _dataManager["C06900_T_1_6_10"].S + "年" + _dataManager["C06900_T_1_6_11"].S + "月" + _dataManager["C06900_T_1_6_12"].S + "日";
                Label_C06900_T_1_6_14.Text = _dataManager["C06900_T_1_6_14"].S + "年" + _dataManager["C06900_T_1_6_15"].S + "月" + _dataManager["C06900_T_1_6_16"].S + "日";
                Label_C06900_T_1_7_2.Text = _dataManager["C06900_T_1_7_2"].C.ToString("#,0");

                
                Label_C06900_T_1_9_3.Text = _dataManager["C06900_T_1_9_3"].C.ToString();
                Label_C06900_T_1_10_3.Text = _dataManager["C06900_T_1_10_3"].C.ToString();
                Label_C06900_T_1_5_3.Text = _dataManager["C06900_T_1_5_3"].C.ToString();
                Label_C06900_T_1_6_18.Text = _dataManager["C06900_T_1_6_18"].S + "年" + _dataManager["C06900_T_1_6_19"].S + "月" + _dataManager["C06900_T_1_6_20"].S + "日";
                Label_C06900_T_1_6_22.Text = _dataManager["C06900_T_1_6_22"].S + "年" + _dataManager["C06900_T_1_6_23"].S + "月" + _dataManager["C06900_T_1_6_24"].S + "日";
                Label_C06900_T_1_7_3.Text = _dataManager["C06900_T_1_7_3"].C.ToString("#,0");


                Label_C06900_T_1_9_4.Text = _dataManager["C06900_T_1_9_4"].C.ToString();
                Label_C06900_T_1_10_4.Text = _dataManager["C06900_T_1_10_4"].C.ToString();
                Label_C06900_T_1_5_4.Text = _dataManager["C06900_T_1_5_4"].C.ToString();
                Label_C06900_T_1_6_26.Text = _dataManager["C06900_T_1_6_26"].S + "年" + _dataManager["C06900_T_1_6_27"].S + "月" + _dataManager["C06900_T_1_6_28"].S + "日";
                Label_C06900_T_1_6_30.Text = _dataManager["C06900_T_1_6_30"].S + "年" + _dataManager["C06900_T_1_6_31"].S + "月" + _dataManager["C06900_T_1_6_32"].S + "日";
                Label_C06900_T_1_7_4.Text = _dataManager["C06900_T_1_7_4"].C.ToString("#,0");


                Label_C06900_T_1_9_5.Text = _dataManager["C06900_T_1_9_5"].C.ToString();
                Label_C06900_T_1_10_5.Text = _dataManager["C06900_T_1_10_5"].C.ToString();
                Label_C06900_T_1_5_5.Text = _dataManager["C06900_T_1_5_5"].C.ToString();
                Label_C06900_T_1_6_34.Text = _dataManager["C06900_T_1_6_34"].S + "年" + _dataManager["C06900_T_1_6_35"].S + "月" + _dataManager["C06900_T_1_6_36"].S + "日";
                Label_C06900_T_1_6_38.Text = _dataManager["C06900_T_1_6_38"].S + "年" + _dataManager["C06900_T_1_6_39"].S + "月" + _dataManager["C06900_T_1_6_40"].S + "日";
                Label_C06900_T_1_7_5.Text = _dataManager["C06900_T_1_7_5"].C.ToString("#,0");


                Label_C06900_T_1_9_6.Text = _dataManager["C06900_T_1_9_6"].C.ToString();
                Label_C06900_T_1_10_6.Text = _dataManager["C06900_T_1_10_6"].C.ToString();
                Label_C06900_T_1_5_6.Text = _dataManager["C06900_T_1_5_6"].C.ToString();
                Label_C06900_T_1_6_42.Text = _dataManager["C06900_T_1_6_42"].S + "年" + _dataManager["C06900_T_1_6_43"].S + "月" + _dataManager["C06900_T_1_6_44"].S + "日";
                Label_C06900_T_1_6_46.Text = _dataManager["C06900_T_1_6_46"].S + "年" + _dataManager["C06900_T_1_6_47"].S + "月" + _dataManager["C06900_T_1_6_48"].S + "日";
                Label_C06900_T_1_7_6.Text = _dataManager["C06900_T_1_7_6"].C.ToString("#,0");


                Label_C06900_T_1_9_7.Text = _dataManager["C06900_T_1_9_7"].C.ToString();
                Label_C06900_T_1_10_7.Text = _dataManager["C06900_T_1_10_7"].C.ToString();
                Label_C06900_T_1_5_7.Text = _dataManager["C06900_T_1_5_7"].C.ToString();
                Label_C06900_T_1_6_50.Text = _dataManager["C06900_T_1_6_50"].S + "年" + _dataManager["C06900_T_1_6_51"].S + "月" + _dataManager["C06900_T_1_6_52"].S + "日";
                Label_C06900_T_1_6_54.Text = _dataManager["C06900_T_1_6_54"].S + "年" + _dataManager["C06900_T_1_6_55"].S + "月" + _dataManager["C06900_T_1_6_56"].S + "日";
                Label_C06900_T_1_7_7.Text = _dataManager["C06900_T_1_7_7"].C.ToString("#,0");


                Label_C06900_T_1_9_8.Text = _dataManager["C06900_T_1_9_8"].C.ToString();
                Label_C06900_T_1_10_8.Text = _dataManager["C06900_T_1_10_8"].C.ToString();
                Label_C06900_T_1_5_8.Text = _dataManager["C06900_T_1_5_8"].C.ToString();
                Label_C06900_T_1_6_58.Text = _dataManager["C06900_T_1_6_58"].S + "年" + _dataManager["C06900_T_1_6_59"].S + "月" + _dataManager["C06900_T_1_6_60"].S + "日";
                Label_C06900_T_1_6_62.Text = _dataManager["C06900_T_1_6_62"].S + "年" + _dataManager["C06900_T_1_6_63"].S + "月" + _dataManager["C06900_T_1_6_64"].S + "日";
                Label_C06900_T_1_7_8.Text = _dataManager["C06900_T_1_7_8"].C.ToString("#,0");


                Label_C06900_T_1_9_9.Text = _dataManager["C06900_T_1_9_9"].C.ToString();
                Label_C06900_T_1_10_9.Text = _dataManager["C06900_T_1_10_9"].C.ToString();
                Label_C06900_T_1_5_9.Text = _dataManager["C06900_T_1_5_9"].C.ToString();
                Label_C06900_T_1_6_66.Text = _dataManager["C06900_T_1_6_66"].S + "年" + _dataManager["C06900_T_1_6_67"].S + "月" + _dataManager["C06900_T_1_6_68"].S + "日";
                Label_C06900_T_1_6_70.Text = _dataManager["C06900_T_1_6_70"].S + "年" + _dataManager["C06900_T_1_6_71"].S + "月" + _dataManager["C06900_T_1_6_72"].S + "日";
                Label_C06900_T_1_7_9.Text = _dataManager["C06900_T_1_7_9"].C.ToString("#,0");


                Label_C06900_T_1_9_10.Text = _dataManager["C06900_T_1_9_10"].C.ToString();
                Label_C06900_T_1_10_10.Text = _dataManager["C06900_T_1_10_10"].C.ToString();
                Label_C06900_T_1_5_10.Text = _dataManager["C06900_T_1_5_10"].C.ToString();
                Label_C06900_T_1_6_74.Text = _dataManager["C06900_T_1_6_74"].S + "年" + _dataManager["C06900_T_1_6_75"].S + "月" + _dataManager["C06900_T_1_6_76"].S + "日";
                Label_C06900_T_1_6_78.Text = _dataManager["C06900_T_1_6_78"].S + "年" + _dataManager["C06900_T_1_6_79"].S + "月" + _dataManager["C06900_T_1_6_80"].S + "日";
                Label_C06900_T_1_7_10.Text = _dataManager["C06900_T_1_7_10"].C.ToString("#,0");
            }
            catch
            { }
        }

        /// <summary>
        /// Resets the grid to twelve rows: header rows 0 and 1 hold fixed captions, and rows 2 to
        /// 11 are left empty for `RefreshCarryoverGrid` to fill. Calling it again clears any values
        /// written earlier.
        /// </summary>
        private void PrepareCarryoverGrid()
        {
            // Suspending layout stops the grid from re-laying itself out for every row and cell
            // change until `ResumeLayout` below.
            dataGridView1.SuspendLayout();

            dataGridView1.Rows.Clear();
            // Twelve rows means two header rows plus ten data rows, which matches the `dataIndex +
            // 1` row indexing (2 to 11) in `RefreshCarryoverGrid`.
            dataGridView1.Rows.Add(12);
            // Only the first header row gets a fixed height. The other rows keep the grid's
            // default height.
            dataGridView1.Rows[0].Height = 16;

            for (int i = 0; i < 12; i++)
            {
                // The switch runs on the row index as a string, so only rows "0" and "1" get
                // captions. Every other row only has column 1 centered, for the two-line date
                // range text.
                switch (i.ToString())
                {
                    case "0":
                        for (int j = 0; j < 4; j++)
                        {
                            dataGridView1[j, i].Style.Alignment = ((j == 0) ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleRight);
                        }
                        // The row-0 caption is split across all four columns. With the borders
                        // that the cell-painting handler removes, it reads as one heading over the
                        // grid.
                        dataGridView1[0, i].Value = "翌期の";
                        dataGridView1[1, i].Value = "翌                    期";
                        dataGridView1[2, i].Value = "の";
                        dataGridView1[3, i].Value = "繰越";
                        break;
                    case "1":
                        for (int j = 0; j < 4; j++)
                        {
                            dataGridView1[j, i].Style.Alignment = ((j == 0) ? DataGridViewContentAlignment.TopLeft : DataGridViewContentAlignment.MiddleCenter);
                        }
                        // Column 0 of row 1 is top-aligned, and its top border is removed when
                        // painted, so it joins the column-0 caption in row 0.
                        dataGridView1[0, i].Value = "繰越行";
                        dataGridView1[1, i].Value = "事  業  年  度";
                        // `NewLine` splits each column caption into two lines within a single
                        // cell.
                        dataGridView1[2, i].Value = "控  除  対  象" + System.Environment.NewLine +  "還付法人税額";
                        dataGridView1[3, i].Value = "既 に 控 除 を" + System.Environment.NewLine +  "受  け  た  額";
                        break;

                    default:
                        dataGridView1[1, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                }
            }

            dataGridView1.ResumeLayout();
        }


        /// <summary>
        /// For each of the ten entries, writes one grid row (row = `dataIndex` + 1): a line number,
        /// a from/to date range, and two amounts from the `C06230_T_1_10_` and `C06230_T_1_12_`
        /// keys.
        /// </summary>
        private void RefreshCarryoverGrid()
        {
            dataGridView1.SuspendLayout();

            try
            {
                for (int dataIndex = 1; dataIndex <= 10; dataIndex++)
                {
                    // Column 0 takes the `_8_` value of this entry as an integer.
                    dataGridView1[0, dataIndex + 1].Value = _dataManager["C06230_T_1_8_" + dataIndex].I;

                    // Each entry owns a block of eight `_9_` keys: three for the start date, one
                    // skipped (i1 + 3), then three for the end date. For example, `dataIndex` 3
                    // gives i1 = 18, so it reads keys 18, 19, 20 and 22, 23, 24.
                    int i1 = 2 + (dataIndex - 1) * 8;
                    int i2 = i1 + 1;
                    int i3 = i1 + 2;
                    int i4 = i1 + 4;
                    int i5 = i1 + 5;
                    int i6 = i1 + 6;

                    // `PadLeft(2, ' ')` right-aligns single-digit parts, so 4 becomes " 4", while
                    // longer numbers stay unchanged. The two dates are joined by a line break into
                    // one cell.
                    dataGridView1[1, dataIndex + 1].Value = string.Format("{0}年{1}月{2}日から" + System.Environment.NewLine +  "{3}年{4}月{5}日まで", _dataManager["C06230_T_1_9_" + i1].I.ToString().PadLeft(2, ' '), _dataManager["C06230_T_1_9_" + i2].I.ToString().PadLeft(2, ' '), _dataManager["C06230_T_1_9_" + i3].I.ToString().PadLeft(2, ' '), _dataManager["C06230_T_1_9_" + i4].I.ToString().PadLeft(2, ' '), _dataManager["C06230_T_1_9_" + i5].I.ToString().PadLeft(2, ' '), _dataManager["C06230_T_1_9_" + i6].I.ToString().PadLeft(2, ' '));
                    dataGridView1[2, dataIndex + 1].Value = _dataManager["C06230_T_1_10_" + dataIndex].C;
                    dataGridView1[3, dataIndex + 1].Value = _dataManager["C06230_T_1_12_" + dataIndex].C;
                }
            }
            catch (Exception)
            { }

            // This runs after the catch, so layout is resumed even when a lookup fails.
            dataGridView1.ResumeLayout();
        }


        /// <summary>
        /// Changes only the border style that the grid is about to paint, for header rows 0 and 1.
        /// Other rows, including the column-header row (index -1), keep their default borders.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            switch (e.RowIndex.ToString())
            {
                case "0":
                    if (e.ColumnIndex == 0)
                    {
                        // Removing the bottom border of row 0, column 0 together with the top
                        // border of row 1, column 0 makes the two cells look like one tall cell.
                        e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                    }
                    if (e.ColumnIndex >= 1 && e.ColumnIndex <= 2)
                    {
                        // Hiding the right borders of columns 1 and 2 in row 0 lets the caption
                        // pieces in columns 1 to 3 run together as one heading.
                        e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                    }
                    break;


                case "1":
                    if (e.ColumnIndex == 0)
                    {
                        e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                    }
                    break;

            }
        }

        /// <summary>
        /// Releases the designer `components` container only when disposing is true, that is, when
        /// called through `Dispose()` and not from a finalizer. It then always passes the call on
        /// to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
