/*
 * A debug window that reads values from the DataManager passed to its constructor, using string
 * keys, and shows them in grids and labels spread across the tabs of ultraTabControl1. Its
 * comboBox1 lists the tab captions in tab order, so a combo index and a tab index mean the same
 * tab, and two handlers keep the two controls in step. ReDraw runs when the form loads and when
 * button1 is clicked, and calls each section's redraw method in turn. Each redraw method shown
 * here rebuilds its grid or labels from scratch, so running ReDraw again replaces the display
 * instead of adding to it.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
	public partial class FormDebug : FormBase
	{
		/// <summary>
        ///	FormDebugの新しいインスタンスを初期化
		/// </summary>
        public FormDebug(DataManager dataManager_)
        {

			// The designer-created controls must exist before the loop below reads
			// ultraTabControl1.Tabs and fills comboBox1.
			InitializeComponent();
			// インスタンス格納
			_dataManager = dataManager_;
			// If reading a tab throws, the remaining captions are skipped. Those already added
			// still line up with tabs 0, 1, 2…, so the index mapping the handlers rely on still
			// holds for them.
			try
			{
				for (int i = 0; i < ultraTabControl1.Tabs.Count;i++)
				{
                    // Captions are added in tab order, so combo item i names tab i; both selection
                    // handlers depend on this.
                    comboBox1.Items.Add(ultraTabControl1.Tabs[i].Text);
				}
			}
			catch
			{
			}
			// This runs after the try/catch, so it is reached even when filling the combo fails.
			PrepareCarryoverGrid();
        }
		//
		// ▽　描画処理
		//
        private void button1_Click(object sender, EventArgs e)
        {
			// Each redraw method shown here clears or overwrites what it shows before writing, so
			// repeated clicks do not pile up rows.
			ReDraw();
		}
		//
		// ▽　画面を閉じる
		//
		private void button2_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void DebugForm_Load(object sender, EventArgs e)
		{
			// The first fill of every tab happens here, when the form is first shown.
			ReDraw();
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
                // The selected combo index is used directly as a tab index. When that lookup
                // throws, for example with nothing selected, the empty catch leaves the current
                // tab as it is.
                ultraTabControl1.Tabs[comboBox1.SelectedIndex].Selected = true;
			}
			catch
			{								
			}
		}

		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			try
			{
                // This mirrors the combo handler above, taking the newly selected tab's index as
                // the combo index. Any exception is ignored, so the tab change still stands.
                comboBox1.SelectedIndex = ultraTabControl1.SelectedTab.Index;
			}
			catch
			{
			}
		}
		/// <summary>
		/// The sections are refreshed one after another. ReDrawH02000, ReDrawH05020 and
		/// ReDrawH06030 each catch their own exceptions, so a failure in one of them does not stop
		/// the later calls.
		/// </summary>
		private void ReDraw()
		{
			ReDrawH02000();
			ReDrawH05020();
			ReDrawH06030();
			ReDrawH06340();
			ReDrawH06260();
			ReDrawH06202();
			ReDrawH06530();
			ReDrawH07010();
			ReDrawCKYOTU();
			RefreshForm06900Labels();
			RefreshCarryoverGrid();
		}
		//
		// ▽　メソッド
		//
		/// <summary>
        ///	H02000の再描画
		/// </summary>
        private void ReDrawH02000()
        {
            try
            {
                // Clearing first keeps repeated redraws from adding duplicate rows. If an
                // exception stops the loop partway, the grid keeps only the rows added before the
                // failure.
                Grid_H02000.Rows.Clear();
                // This writes 103 rows, for i from 0 through 102, each row holding the seven
                // values stored under the keys for that i.
                for (int i = 0; i <= 102; i++)
                {
                    string span;
                    if (i < 100)
                    {
                        span = i.ToString();
                    }
                    else
                    {
                        // Indexes 100 to 102 are labelled by rank instead of by number. For
                        // example, i = 100 gives 上位1位 and i = 102 gives 上位3位, because i - 99 is 1
                        // and 3.
                        span = String.Format("上位{0}位", i - 99);
                    }
                    // The key is built from the column number 1 to 7 and the row index. For
                    // example, column 3 of row 5 reads H02000_T_3_3_5. The "#,0" format rounds to
                    // a whole number and adds group separators, so 1234567 becomes 1,234,567.
                    Grid_H02000.Rows.Add(new object[] {
						span,
						_dataManager["H02000_T_3_1_" + i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_2_" + i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_3_" + i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_4_" + i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_5_" + i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_6_" + i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_7_" + i.ToString()].C.ToString("#,0"),
					});
                }
            }
            catch
            {				
			}
		}
		private void ReDrawH05020()
		{
			try
			{
                // This rebuilds the grid on every redraw, and one failing lookup stops the rows
                // after it.
                Grid_H05020.Rows.Clear();
				// Each row has three cells: a short code, a description, and the value for one
				// CSYKEI key formatted with "#,0".
				Grid_H05020.Rows.Add(new object[] { "A", "第六号様式(13)既納付法人税割の合計", _dataManager["CSYKEI_T_1_1_1"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "B", "第六号様式(16)納付法人税割額の正の合計", _dataManager["CSYKEI_T_1_1_2"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "C", "第六号様式(16)納付法人税割額の負の合計", _dataManager["CSYKEI_T_1_1_3"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "D", "第六号様式(19)既納付均等割額の合計", _dataManager["CSYKEI_T_1_1_4"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "E", "第六号様式(20)納付均等割額の正の合計", _dataManager["CSYKEI_T_1_1_5"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "F", "第六号様式(20)納付均等税割額の負の合計", _dataManager["CSYKEI_T_1_1_6"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "I", "第六号様式修正申告の場合の(13)中間申告分の合計", _dataManager["CSYKEI_T_1_1_9"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "J", "第六号様式修正申告の場合の(13)確定申告分の正の合計", _dataManager["CSYKEI_T_1_1_10"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "K", "第六号様式修正申告の場合の(13)確定申告分の負の合計", _dataManager["CSYKEI_T_1_1_11"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "L", "第六号様式修正申告の場合の(19)中間申告分の合計", _dataManager["CSYKEI_T_1_1_12"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "M", "第六号様式修正申告の場合の(19)確定申告分の正の合計", _dataManager["CSYKEI_T_1_1_13"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "N", "第六号様式修正申告の場合の(19)確定申告分の負の合計", _dataManager["CSYKEI_T_1_1_14"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "HH", "第六号様式住民税・還付減少額の合計", _dataManager["CSYKEI_T_1_1_16"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "O", "第六号様式(47)既納付事業税額の合計", _dataManager["CSYKEI_T_2_1_1"].C.ToString("#,0") });
				// Rows appear in the order written here, not in key order. For example, LL
				// (CSYKEI_T_2_1_8) sits between O and P, and MM/NN (keys 9 and 10) come before R.
				Grid_H05020.Rows.Add(new object[] { "LL", "第六号様式(60)既納付事業税額の合計", _dataManager["CSYKEI_T_2_1_8"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "P", "第六号様式(49)納付事業税額の正の合計", _dataManager["CSYKEI_T_2_1_2"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "Q", "第六号様式(49)納付事業税額の負の合計", _dataManager["CSYKEI_T_2_1_3"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "MM", "第六号様式(62)納付事業税額の正の合計", _dataManager["CSYKEI_T_2_1_9"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "NN", "第六号様式(62)納付事業税額の負の合計", _dataManager["CSYKEI_T_2_1_10"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "R", "第六号様式修正申告の場合の(47)中間申告分の合計", _dataManager["CSYKEI_T_2_1_4"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "S", "第六号様式修正申告の場合の(47)確定申告分の正の合計", _dataManager["CSYKEI_T_2_1_5"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "T", "第六号様式修正申告の場合の(47)確定申告分の負の合計", _dataManager["CSYKEI_T_2_1_6"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "KK", "第六号様式事業税・還付減少額の合計", _dataManager["CSYKEI_T_2_1_7"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "U", "第二十号様式(11)既納付法人税割の合計", _dataManager["CSYKEI_T_3_1_1"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "V", "第二十号様式(13)納付法人税割額の正の合計", _dataManager["CSYKEI_T_3_1_2"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "W", "第二十号様式(13)納付法人税割額の負の合計", _dataManager["CSYKEI_T_3_1_3"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "X", "第二十号様式(16)既納付均等割額の合計", _dataManager["CSYKEI_T_3_1_4"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "Y", "第二十号様式(17)納付均等割額の正の合計", _dataManager["CSYKEI_T_3_1_5"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "Z", "第二十号様式(17)納付均等税割額の負の合計", _dataManager["CSYKEI_T_3_1_6"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "AA", "第二十号様式修正申告の場合の(11)中間申告分の合計", _dataManager["CSYKEI_T_3_1_7"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "BB", "第二十号様式修正申告の場合の(11)確定申告分の正の合計", _dataManager["CSYKEI_T_3_1_8"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "CC", "第二十号様式修正申告の場合の(11)確定申告分の負の合計", _dataManager["CSYKEI_T_3_1_9"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "DD", "第二十号様式修正申告の場合の(16)中間申告分の合計", _dataManager["CSYKEI_T_3_1_10"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "EE", "第二十号様式修正申告の場合の(16)確定申告分の正の合計", _dataManager["CSYKEI_T_3_1_11"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "FF", "第二十号様式修正申告の場合の(16)確定申告分の負の合計", _dataManager["CSYKEI_T_3_1_12"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "JJ", "第二十号様式還付減少額の合計", _dataManager["CSYKEI_T_3_1_13"].C.ToString("#,0") });
				// The last nine rows, (1) to (9), read CSYKEI_T_4_1_1 through CSYKEI_T_4_1_9 in
				// order.
				Grid_H05020.Rows.Add(new object[] { "(1)", "道府県民税・中間分" , _dataManager["CSYKEI_T_4_1_1"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "(2)", "道府県民税・確定分・還付分", _dataManager["CSYKEI_T_4_1_2"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "(3)", "道府県民税・確定分・納付分", _dataManager["CSYKEI_T_4_1_3"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "(4)", "市町村民税・中間分", _dataManager["CSYKEI_T_4_1_4"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "(5)", "市町村民税・確定分・還付分", _dataManager["CSYKEI_T_4_1_5"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "(6)", "市町村民税・確定分・納付分", _dataManager["CSYKEI_T_4_1_6"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "(7)", "事業税・中間分", _dataManager["CSYKEI_T_4_1_7"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "(8)", "事業税・確定分・還付分", _dataManager["CSYKEI_T_4_1_8"].C.ToString("#,0") });
				Grid_H05020.Rows.Add(new object[] { "(9)", "事業税・確定分・納付分", _dataManager["CSYKEI_T_4_1_9"].C.ToString("#,0") });
            }
            catch
            {
			}
		}
		private void ReDrawH06030()
		{
			try
			{
                // The T_2_8_n values use ToString() with no format, so they show without group
                // separators, while the amounts below use "#,0".
                Lable_H06030_T_2_8_1.Text = _dataManager["H06030_T_2_8_1"].C.ToString();
				// A date is built by joining three separate S values with 年, 月 and 日. The label
				// takes the name of the first of the three keys.
				Lable_H06030_T_2_9_2.Text = _dataManager["H06030_T_2_9_2"].S + "年" + _dataManager["H06030_T_2_9_3"].S + "月" + _dataManager["H06030_T_2_9_4"].S + "日";
                Lable_H06030_T_2_9_6.Text = _dataManager["H06030_T_2_9_6"].S + "年" + _dataManager["H06030_T_2_9_7"].S + "月" + _dataManager["H06030_T_2_9_8"].S + "日";
                Lable_H06030_T_2_10_1.Text = _dataManager["H06030_T_2_10_1"].C.ToString("#,0");
                Lable_H06030_T_2_10_2.Text = _dataManager["H06030_T_2_10_2"].C.ToString("#,0");
                Lable_H06030_T_2_10_3.Text = _dataManager["H06030_T_2_10_3"].C.ToString("#,0");
                Lable_H06030_T_2_11_1.Text = _dataManager["H06030_T_2_11_1"].C.ToString("#,0");
				// The labels come in six groups, n = 1 to 6, and each group follows the same
				// pattern. The group has T_2_8_n, two dates from T_2_9 keys 8n-6 to 8n-4 and 8n-2
				// to 8n, three amounts T_2_10 from 3n-2 to 3n, and T_2_11_n.
				Lable_H06030_T_2_8_2.Text = _dataManager["H06030_T_2_8_2"].C.ToString();
				Lable_H06030_T_2_9_10.Text = _dataManager["H06030_T_2_9_10"].S + "年" + _dataManager["H06030_T_2_9_11"].S + "月" + _dataManager["H06030_T_2_9_12"].S + "日";
				Lable_H06030_T_2_9_14.Text = _dataManager["H06030_T_2_9_14"].S + "年" + _dataManager["H06030_T_2_9_15"].S + "月" + _dataManager["H06030_T_2_9_16"].S + "日";
				Lable_H06030_T_2_10_4.Text = _dataManager["H06030_T_2_10_4"].C.ToString("#,0");
				Lable_H06030_T_2_10_5.Text = _dataManager["H06030_T_2_10_5"].C.ToString("#,0");
				Lable_H06030_T_2_10_6.Text = _dataManager["H06030_T_2_10_6"].C.ToString("#,0");
				Lable_H06030_T_2_11_2.Text = _dataManager["H06030_T_2_11_2"].C.ToString("#,0");
				Lable_H06030_T_2_8_3.Text = _dataManager["H06030_T_2_8_3"].C.ToString();
				// As a worked example, group n = 3 reads its dates from T_2_9 keys 18 to 20 and 22
				// to 24. Its amounts come from T_2_10 keys 7 to 9, and its last value is T_2_11_3.
				Lable_H06030_T_2_9_18.Text = _dataManager["H06030_T_2_9_18"].S + "年" + _dataManager["H06030_T_2_9_19"].S + "月" + _dataManager["H06030_T_2_9_20"].S + "日";
				Lable_H06030_T_2_9_22.Text = _dataManager["H06030_T_2_9_22"].S + "年" + _dataManager["H06030_T_2_9_23"].S + "月" + _dataManager["H06030_T_2_9_24"].S + "日";
				Lable_H06030_T_2_10_7.Text = _dataManager["H06030_T_2_10_7"].C.ToString("#,0");
				Lable_H06030_T_2_10_8.Text = _dataManager["H06030_T_2_10_8"].C.ToString("#,0");
				Lable_H06030_T_2_10_9.Text = _dataManager["H06030_T_2_10_9"].C.ToString("#,0");
				Lable_H06030_T_2_11_3.Text = _dataManager["H06030_T_2_11_3"].C.ToString("#,0");
				Lable_H06030_T_2_8_4.Text = _dataManager["H06030_T_2_8_4"].C.ToString();
				Lable_H06030_T_2_9_26.Text = _dataManager["H06030_T_2_9_26"].S + "年" + _dataManager["H06030_T_2_9_27"].S + "月" + _dataManager["H06030_T_2_9_28"].S + "日";
				Lable_H06030_T_2_9_30.Text = _dataManager["H06030_T_2_9_30"].S + "年" + _dataManager["H06030_T_2_9_31"].S + "月" + _dataManager["H06030_T_2_9_32"].S + "日";
				Lable_H06030_T_2_10_10.Text = _dataManager["H06030_T_2_10_10"].C.ToString("#,0");
				Lable_H06030_T_2_10_11.Text = _dataManager["H06030_T_2_10_11"].C.ToString("#,0");
				Lable_H06030_T_2_10_12.Text = _dataManager["H06030_T_2_10_12"].C.ToString("#,0");
				Lable_H06030_T_2_11_4.Text = _dataManager["H06030_T_2_11_4"].C.ToString("#,0");
				Lable_H06030_T_2_8_5.Text = _dataManager["H06030_T_2_8_5"].C.ToString();
				Lable_H06030_T_2_9_34.Text = _dataManager["H06030_T_2_9_34"].S + "年" + _dataManager["H06030_T_2_9_35"].S + "月" + _dataManager["H06030_T_2_9_36"].S + "日";
				Lable_H06030_T_2_9_38.Text = _dataManager["H06030_T_2_9_38"].S + "年" + _dataManager["H06030_T_2_9_39"].S + "月" + _dataManager["H06030_T_2_9_40"].S + "日";
				Lable_H06030_T_2_10_13.Text = _dataManager["H06030_T_2_10_13"].C.ToString("#,0");
				Lable_H06030_T_2_10_14.Text = _dataManager["H06030_T_2_10_14"].C.ToString("#,0");
				Lable_H06030_T_2_10_15.Text = _dataManager["H06030_T_2_10_15"].C.ToString("#,0");
				Lable_H06030_T_2_11_5.Text = _dataManager["H06030_T_2_11_5"].C.ToString("#,0");
				// In the sixth and last group, n = 6, the dates use T_2_9 keys 42 to 44 and 46 to
				// 48, and the amounts use T_2_10 keys 16 to 18. If any lookup before this throws,
				// the labels after it keep whatever text they had before.
				Lable_H06030_T_2_8_6.Text = _dataManager["H06030_T_2_8_6"].C.ToString();
				Lable_H06030_T_2_9_42.Text = _dataManager["H06030_T_2_9_42"].S + "年" + _dataManager["H06030_T_2_9_43"].S + "月" + _dataManager["H06030_T_2_9_44"].S + "日";
				Lable_H06030_T_2_9_46.Text = _dataManager["H06030_T_2_9_46"].S + "年" + _dataManager["H06030_T_2_9_47"].S + "月" + _dataManager["H06030_T_2_9_48"].S + "日";
				Lable_H06030_T_2_10_16.Text = _dataManager["H06030_T_2_10_16"].C.ToString("#,0");
				Lable_H06030_T_2_10_17.Text = _dataManager["H06030_T_2_10_17"].C.ToString("#,0");
				Lable_H06030_T_2_10_18.Text = _dataManager["H06030_T_2_10_18"].C.ToString("#,0");
				Lable_H06030_T_2_11_6.Text = _dataManager["H06030_T_2_11_6"].C.ToString("#,0");
            }
            catch
            {
			}
		}
	}
}
