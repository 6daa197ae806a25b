/*
 * Refreshes the debug form's print labels from the shared _dataManager store, with one private
 * method per layout: H06340, H06260, H06202 (which fills the H06200 labels) and H06530. Each
 * assignment reads the entry whose string key repeats the label's own suffix, so label_X is filled
 * from _dataManager["X"]. Values come through two accessors: C, shown with ToString() or the "#,0"
 * pattern, and S, which ReDrawH06340 alone joins with 年, 月 and 日 into one date string. The methods
 * write different label sets and share only _dataManager. Each wraps its whole body in a try with
 * an empty catch, so the first exception quietly ends that method and leaves every later label
 * with its earlier text.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using System.Xml;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using System.Data.OleDb;

namespace Hand.Fendevio.Hojin30
{
	/// <summary>
	/// 印刷のデバッグフォーム
	/// </summary>
	public partial class FormDebug : FormBase
	{
		/// <summary>
		/// 印刷（申告書表紙）
		/// </summary>
		private void ReDrawH06340()
		{
			// The body runs as one unit: if a lookup or conversion throws, the empty catch
			// swallows it and skips the remaining assignments, while labels already set keep their
			// new text.
			try
			{

			// 申告書用・・・・・・・・・・・・・・・・・・・・・・・

			label_H06340_T_1_5_1.Text = _dataManager["H06340_T_1_5_1"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_1_6_2.Text = _dataManager["H06340_T_1_6_2"].S + "年" + _dataManager["H06340_T_1_6_3"].S + "月" + _dataManager["H06340_T_1_6_4"].S + "日";
			// This second date of block 1 reads keys 6_6 to 6_8, four keys after the first date.
			// With S values 5, 6 and 30 the label shows 5年6月30日.
			label_H06340_T_1_6_6.Text = _dataManager["H06340_T_1_6_6"].S + "年" + _dataManager["H06340_T_1_6_7"].S + "月" + _dataManager["H06340_T_1_6_8"].S + "日";
			// 還付
			label_H06340_T_1_7_1.Text = _dataManager["H06340_T_1_7_1"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_1_8_2.Text = _dataManager["H06340_T_1_8_2"].C.ToString();

			// Block 2 starts here. From one block to the next in the T_1 series, the 5_ and 7_
			// suffixes grow by one, the 8_ suffix by two and the date keys by eight.
			label_H06340_T_1_5_2.Text = _dataManager["H06340_T_1_5_2"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_1_6_10.Text = _dataManager["H06340_T_1_6_10"].S + "年" + _dataManager["H06340_T_1_6_11"].S + "月" + _dataManager["H06340_T_1_6_12"].S + "日";
			// For block n, the first date uses keys 8n-6 to 8n-4 and the second uses 8n-2 to 8n.
			// For n = 2 that gives 10 to 12 and 14 to 16, as here.
			label_H06340_T_1_6_14.Text = _dataManager["H06340_T_1_6_14"].S + "年" + _dataManager["H06340_T_1_6_15"].S + "月" + _dataManager["H06340_T_1_6_16"].S + "日";
			// 還付
			label_H06340_T_1_7_2.Text = _dataManager["H06340_T_1_7_2"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_1_8_4.Text = _dataManager["H06340_T_1_8_4"].C.ToString();

			// Block 3 uses 5_3, date keys 6_18 to 6_24, 7_3 and 8_6; the 8_ index is twice the
			// block number.
			label_H06340_T_1_5_3.Text = _dataManager["H06340_T_1_5_3"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_1_6_18.Text = _dataManager["H06340_T_1_6_18"].S + "年" + _dataManager["H06340_T_1_6_19"].S + "月" + _dataManager["H06340_T_1_6_20"].S + "日";
			// With n = 3 the formula gives 18 to 20 and 22 to 24. A key and its label share one
			// suffix, so renumbering one means renumbering the other.
			label_H06340_T_1_6_22.Text = _dataManager["H06340_T_1_6_22"].S + "年" + _dataManager["H06340_T_1_6_23"].S + "月" + _dataManager["H06340_T_1_6_24"].S + "日";
			// 還付
			label_H06340_T_1_7_3.Text = _dataManager["H06340_T_1_7_3"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_1_8_6.Text = _dataManager["H06340_T_1_8_6"].C.ToString();

			// Block 4 uses 5_4, dates 6_26 to 6_32, 7_4 and 8_8.
			label_H06340_T_1_5_4.Text = _dataManager["H06340_T_1_5_4"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_1_6_26.Text = _dataManager["H06340_T_1_6_26"].S + "年" + _dataManager["H06340_T_1_6_27"].S + "月" + _dataManager["H06340_T_1_6_28"].S + "日";
			label_H06340_T_1_6_30.Text = _dataManager["H06340_T_1_6_30"].S + "年" + _dataManager["H06340_T_1_6_31"].S + "月" + _dataManager["H06340_T_1_6_32"].S + "日";
			// 還付
			label_H06340_T_1_7_4.Text = _dataManager["H06340_T_1_7_4"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_1_8_8.Text = _dataManager["H06340_T_1_8_8"].C.ToString();

			// Block 5 uses 5_5, dates 6_34 to 6_40, 7_5 and 8_10.
			label_H06340_T_1_5_5.Text = _dataManager["H06340_T_1_5_5"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_1_6_34.Text = _dataManager["H06340_T_1_6_34"].S + "年" + _dataManager["H06340_T_1_6_35"].S + "月" + _dataManager["H06340_T_1_6_36"].S + "日";
			label_H06340_T_1_6_38.Text = _dataManager["H06340_T_1_6_38"].S + "年" + _dataManager["H06340_T_1_6_39"].S + "月" + _dataManager["H06340_T_1_6_40"].S + "日";
			// 還付
			label_H06340_T_1_7_5.Text = _dataManager["H06340_T_1_7_5"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_1_8_10.Text = _dataManager["H06340_T_1_8_10"].C.ToString();

			// Block 6 uses 5_6, dates 6_42 to 6_48, 7_6 and 8_12. It is the last full block of the
			// T_1 series.
			label_H06340_T_1_5_6.Text = _dataManager["H06340_T_1_5_6"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_1_6_42.Text = _dataManager["H06340_T_1_6_42"].S + "年" + _dataManager["H06340_T_1_6_43"].S + "月" + _dataManager["H06340_T_1_6_44"].S + "日";
			label_H06340_T_1_6_46.Text = _dataManager["H06340_T_1_6_46"].S + "年" + _dataManager["H06340_T_1_6_47"].S + "月" + _dataManager["H06340_T_1_6_48"].S + "日";
			// 還付
			label_H06340_T_1_7_6.Text = _dataManager["H06340_T_1_7_6"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_1_8_12.Text = _dataManager["H06340_T_1_8_12"].C.ToString();

			// 5_7 stands alone after the six blocks, with no date, refund or type fields, and
			// closes the T_1 series.
			label_H06340_T_1_5_7.Text = _dataManager["H06340_T_1_5_7"].C.ToString();

			// 納税地
			label_H06340_T_2_5_1.Text = _dataManager["H06340_T_2_5_1"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_2_6_2.Text = _dataManager["H06340_T_2_6_2"].S + "年" + _dataManager["H06340_T_2_6_3"].S + "月" + _dataManager["H06340_T_2_6_4"].S + "日";
			// The T_2 series repeats the T_1 suffix numbering with 1_ replaced by 2_, so block 1
			// dates again come from 6_2 to 6_4 and 6_6 to 6_8.
			label_H06340_T_2_6_6.Text = _dataManager["H06340_T_2_6_6"].S + "年" + _dataManager["H06340_T_2_6_7"].S + "月" + _dataManager["H06340_T_2_6_8"].S + "日";
			// 還付
			label_H06340_T_2_7_1.Text = _dataManager["H06340_T_2_7_1"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_2_8_2.Text = _dataManager["H06340_T_2_8_2"].C.ToString();

			// 納税地
			label_H06340_T_2_5_2.Text = _dataManager["H06340_T_2_5_2"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_2_6_10.Text = _dataManager["H06340_T_2_6_10"].S + "年" + _dataManager["H06340_T_2_6_11"].S + "月" + _dataManager["H06340_T_2_6_12"].S + "日";
			label_H06340_T_2_6_14.Text = _dataManager["H06340_T_2_6_14"].S + "年" + _dataManager["H06340_T_2_6_15"].S + "月" + _dataManager["H06340_T_2_6_16"].S + "日";
			// 還付
			label_H06340_T_2_7_2.Text = _dataManager["H06340_T_2_7_2"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_2_8_4.Text = _dataManager["H06340_T_2_8_4"].C.ToString();

			// 納税地
			label_H06340_T_2_5_3.Text = _dataManager["H06340_T_2_5_3"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_2_6_18.Text = _dataManager["H06340_T_2_6_18"].S + "年" + _dataManager["H06340_T_2_6_19"].S + "月" + _dataManager["H06340_T_2_6_20"].S + "日";
			label_H06340_T_2_6_22.Text = _dataManager["H06340_T_2_6_22"].S + "年" + _dataManager["H06340_T_2_6_23"].S + "月" + _dataManager["H06340_T_2_6_24"].S + "日";
			// 還付
			label_H06340_T_2_7_3.Text = _dataManager["H06340_T_2_7_3"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_2_8_6.Text = _dataManager["H06340_T_2_8_6"].C.ToString();

			// 納税地
			label_H06340_T_2_5_4.Text = _dataManager["H06340_T_2_5_4"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_2_6_26.Text = _dataManager["H06340_T_2_6_26"].S + "年" + _dataManager["H06340_T_2_6_27"].S + "月" + _dataManager["H06340_T_2_6_28"].S + "日";
			// Block 4 of T_2 uses keys 6_26 to 6_32, the same 8n stepping as T_1.
			label_H06340_T_2_6_30.Text = _dataManager["H06340_T_2_6_30"].S + "年" + _dataManager["H06340_T_2_6_31"].S + "月" + _dataManager["H06340_T_2_6_32"].S + "日";
			// 還付
			label_H06340_T_2_7_4.Text = _dataManager["H06340_T_2_7_4"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_2_8_8.Text = _dataManager["H06340_T_2_8_8"].C.ToString();

			// 納税地
			label_H06340_T_2_5_5.Text = _dataManager["H06340_T_2_5_5"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_2_6_34.Text = _dataManager["H06340_T_2_6_34"].S + "年" + _dataManager["H06340_T_2_6_35"].S + "月" + _dataManager["H06340_T_2_6_36"].S + "日";
			label_H06340_T_2_6_38.Text = _dataManager["H06340_T_2_6_38"].S + "年" + _dataManager["H06340_T_2_6_39"].S + "月" + _dataManager["H06340_T_2_6_40"].S + "日";
			// 還付
			label_H06340_T_2_7_5.Text = _dataManager["H06340_T_2_7_5"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_2_8_10.Text = _dataManager["H06340_T_2_8_10"].C.ToString();

			// 納税地
			label_H06340_T_2_5_6.Text = _dataManager["H06340_T_2_5_6"].C.ToString();

			// 納期限の日(年月日)
			label_H06340_T_2_6_42.Text = _dataManager["H06340_T_2_6_42"].S + "年" + _dataManager["H06340_T_2_6_43"].S + "月" + _dataManager["H06340_T_2_6_44"].S + "日";
			// Block 6 of T_2 uses dates 6_42 to 6_48. The 2_5_7 line after it is the last
			// assignment, so a failure anywhere above leaves that label unchanged.
			label_H06340_T_2_6_46.Text = _dataManager["H06340_T_2_6_46"].S + "年" + _dataManager["H06340_T_2_6_47"].S + "月" + _dataManager["H06340_T_2_6_48"].S + "日";
			// 還付
			label_H06340_T_2_7_6.Text = _dataManager["H06340_T_2_7_6"].C.ToString("#,0");
			// 申告書種類
			label_H06340_T_2_8_12.Text = _dataManager["H06340_T_2_8_12"].C.ToString();

			// 納税地
			label_H06340_T_2_5_7.Text = _dataManager["H06340_T_2_5_7"].C.ToString();

			}
			catch { }
		}
		/// <summary>
		/// 印刷（申告書）
		/// </summary>
		private void ReDrawH06260()
		{
			// Unlike ReDrawH06340, this method reads date parts through C and gives each part its
			// own label, so year, month and day are never joined into one string.
			try
			{

			// 申告書用・・・・・・・・・・・・・・・・・・・・・・・

			label_H06260_T_6_5_1.Text = _dataManager["H06260_T_6_5_1"].C.ToString();

			// 納期限の日(年月日)
			label_H06260_T_6_6_2.Text = _dataManager["H06260_T_6_6_2"].C.ToString();
			// The month part uses plain ToString(), so no grouping separator is added to it.
			label_H06260_T_6_6_3.Text = _dataManager["H06260_T_6_6_3"].C.ToString();
			label_H06260_T_6_6_4.Text = _dataManager["H06260_T_6_6_4"].C.ToString();

			// 納期限の日(年月日)
			label_H06260_T_6_6_6.Text = _dataManager["H06260_T_6_6_6"].C.ToString();
			label_H06260_T_6_6_7.Text = _dataManager["H06260_T_6_6_7"].C.ToString();
			label_H06260_T_6_6_8.Text = _dataManager["H06260_T_6_6_8"].C.ToString();

			// 還付金
			label_H06260_T_6_7_1.Text = _dataManager["H06260_T_6_7_1"].C.ToString("#,0");

			// Here the 8_ field also uses "#,0", while ReDrawH06340 shows its 8_ fields with plain
			// ToString(). When C is numeric, 1234567 shows as 1,234,567 and 0 shows as 0.
			label_H06260_T_6_8_1.Text = _dataManager["H06260_T_6_8_1"].C.ToString("#,0");

			// Block 2 uses 5_2, dates 6_10 to 6_16, 7_2 and 8_2. In this method the 8_ index
			// equals the block number rather than twice it.
			label_H06260_T_6_5_2.Text = _dataManager["H06260_T_6_5_2"].C.ToString();

			// 納期限の日(年月日)
			label_H06260_T_6_6_10.Text = _dataManager["H06260_T_6_6_10"].C.ToString();
			label_H06260_T_6_6_11.Text = _dataManager["H06260_T_6_6_11"].C.ToString();
			label_H06260_T_6_6_12.Text = _dataManager["H06260_T_6_6_12"].C.ToString();

			// 納期限の日(年月日)
			label_H06260_T_6_6_14.Text = _dataManager["H06260_T_6_6_14"].C.ToString();
			label_H06260_T_6_6_15.Text = _dataManager["H06260_T_6_6_15"].C.ToString();
			label_H06260_T_6_6_16.Text = _dataManager["H06260_T_6_6_16"].C.ToString();

			// 還付金
			label_H06260_T_6_7_2.Text = _dataManager["H06260_T_6_7_2"].C.ToString("#,0");

			label_H06260_T_6_8_2.Text = _dataManager["H06260_T_6_8_2"].C.ToString("#,0");

			// Block 3 is the last full block. 5_4 below has no date or amount keys after it.
			label_H06260_T_6_5_3.Text = _dataManager["H06260_T_6_5_3"].C.ToString();

			// 納期限の日(年月日)
			label_H06260_T_6_6_18.Text = _dataManager["H06260_T_6_6_18"].C.ToString();
			label_H06260_T_6_6_19.Text = _dataManager["H06260_T_6_6_19"].C.ToString();
			label_H06260_T_6_6_20.Text = _dataManager["H06260_T_6_6_20"].C.ToString();

			// 納期限の日(年月日)
			label_H06260_T_6_6_22.Text = _dataManager["H06260_T_6_6_22"].C.ToString();
			label_H06260_T_6_6_23.Text = _dataManager["H06260_T_6_6_23"].C.ToString();
			label_H06260_T_6_6_24.Text = _dataManager["H06260_T_6_6_24"].C.ToString();

			// 還付金
			label_H06260_T_6_7_3.Text = _dataManager["H06260_T_6_7_3"].C.ToString("#,0");

			label_H06260_T_6_8_3.Text = _dataManager["H06260_T_6_8_3"].C.ToString("#,0");

			// This is the last assignment in the method, so it is the first one lost if anything
			// above throws.
			label_H06260_T_6_5_4.Text = _dataManager["H06260_T_6_5_4"].C.ToString();

			}
			catch { }
		}

		/// <summary>
		/// 印刷　法人用
		/// </summary>
		private void ReDrawH06202()
		{
			// The method is named H06202 but reads and writes only H06200 keys and labels: series
			// 8, four full blocks, then 5_5.
			try
			{

			// 申告書用・・・・・・・・・・・・・・・・・・・・・・・

			label_H06200_T_8_5_1.Text = _dataManager["H06200_T_8_5_1"].C.ToString();

			// 納期限の日(年月日)
			label_H06200_T_8_6_2.Text = _dataManager["H06200_T_8_6_2"].C.ToString();
			label_H06200_T_8_6_3.Text = _dataManager["H06200_T_8_6_3"].C.ToString();
			label_H06200_T_8_6_4.Text = _dataManager["H06200_T_8_6_4"].C.ToString();

			// 納期限の日(年月日)
			label_H06200_T_8_6_6.Text = _dataManager["H06200_T_8_6_6"].C.ToString();
			label_H06200_T_8_6_7.Text = _dataManager["H06200_T_8_6_7"].C.ToString();
			label_H06200_T_8_6_8.Text = _dataManager["H06200_T_8_6_8"].C.ToString();

			// Only the 7_ amount takes the "#,0" grouping. The 8_ value below uses C's plain
			// ToString().
			label_H06200_T_8_7_1.Text = _dataManager["H06200_T_8_7_1"].C.ToString("#,0");

			label_H06200_T_8_8_1.Text = _dataManager["H06200_T_8_8_1"].C.ToString();

			label_H06200_T_8_5_2.Text = _dataManager["H06200_T_8_5_2"].C.ToString();

			// 納期限の日(年月日)
			label_H06200_T_8_6_10.Text = _dataManager["H06200_T_8_6_10"].C.ToString();
			label_H06200_T_8_6_11.Text = _dataManager["H06200_T_8_6_11"].C.ToString();
			label_H06200_T_8_6_12.Text = _dataManager["H06200_T_8_6_12"].C.ToString();

			// 納期限の日(年月日)
			label_H06200_T_8_6_14.Text = _dataManager["H06200_T_8_6_14"].C.ToString();
			label_H06200_T_8_6_15.Text = _dataManager["H06200_T_8_6_15"].C.ToString();
			label_H06200_T_8_6_16.Text = _dataManager["H06200_T_8_6_16"].C.ToString();

			// Block 2's amount uses "#,0", and its date keys step by eight from block 1 (10 to
			// 16).
			label_H06200_T_8_7_2.Text = _dataManager["H06200_T_8_7_2"].C.ToString("#,0");

			label_H06200_T_8_8_2.Text = _dataManager["H06200_T_8_8_2"].C.ToString();

			label_H06200_T_8_5_3.Text = _dataManager["H06200_T_8_5_3"].C.ToString();

			// 納期限の日(年月日)
			label_H06200_T_8_6_18.Text = _dataManager["H06200_T_8_6_18"].C.ToString();
			label_H06200_T_8_6_19.Text = _dataManager["H06200_T_8_6_19"].C.ToString();
			label_H06200_T_8_6_20.Text = _dataManager["H06200_T_8_6_20"].C.ToString();

			// 納期限の日(年月日)
			label_H06200_T_8_6_22.Text = _dataManager["H06200_T_8_6_22"].C.ToString();
			label_H06200_T_8_6_23.Text = _dataManager["H06200_T_8_6_23"].C.ToString();
			label_H06200_T_8_6_24.Text = _dataManager["H06200_T_8_6_24"].C.ToString();

			// Block 3's amount comes after its date keys 6_18 to 6_24.
			label_H06200_T_8_7_3.Text = _dataManager["H06200_T_8_7_3"].C.ToString("#,0");

			label_H06200_T_8_8_3.Text = _dataManager["H06200_T_8_8_3"].C.ToString();

			// Block 4 uses dates 6_26 to 6_32 and follows the same layout as the blocks before it.
			label_H06200_T_8_5_4.Text = _dataManager["H06200_T_8_5_4"].C.ToString();

			// 納期限の日(年月日)
			label_H06200_T_8_6_26.Text = _dataManager["H06200_T_8_6_26"].C.ToString();
			label_H06200_T_8_6_27.Text = _dataManager["H06200_T_8_6_27"].C.ToString();
			label_H06200_T_8_6_28.Text = _dataManager["H06200_T_8_6_28"].C.ToString();

			// 納期限の日(年月日)
			label_H06200_T_8_6_30.Text = _dataManager["H06200_T_8_6_30"].C.ToString();
			label_H06200_T_8_6_31.Text = _dataManager["H06200_T_8_6_31"].C.ToString();
			label_H06200_T_8_6_32.Text = _dataManager["H06200_T_8_6_32"].C.ToString();

			label_H06200_T_8_7_4.Text = _dataManager["H06200_T_8_7_4"].C.ToString("#,0");

			label_H06200_T_8_8_4.Text = _dataManager["H06200_T_8_8_4"].C.ToString();

			// 5_5 closes the method with no companion date or amount and is set only if every
			// earlier line succeeded.
			label_H06200_T_8_5_5.Text = _dataManager["H06200_T_8_5_5"].C.ToString();

			}
			catch { }
		}

		/// <summary>
		/// 印刷（個人事業税）
		/// </summary>
		private void ReDrawH06530()
		{
			// Same shape as the H06200 method but for series 4, with two full blocks and a closing
			// 5_3.
			try
			{

			// 申告書用・・・・・・・・・・・・・・・・・・・・・・・

			label_H06530_T_4_5_1.Text = _dataManager["H06530_T_4_5_1"].C.ToString();

			// 納期限の日(年月日)
			label_H06530_T_4_6_2.Text = _dataManager["H06530_T_4_6_2"].C.ToString();
			label_H06530_T_4_6_3.Text = _dataManager["H06530_T_4_6_3"].C.ToString();
			label_H06530_T_4_6_4.Text = _dataManager["H06530_T_4_6_4"].C.ToString();

			// 納期限の日(年月日)
			label_H06530_T_4_6_6.Text = _dataManager["H06530_T_4_6_6"].C.ToString();
			label_H06530_T_4_6_7.Text = _dataManager["H06530_T_4_6_7"].C.ToString();
			label_H06530_T_4_6_8.Text = _dataManager["H06530_T_4_6_8"].C.ToString();

			// "#,0" applies only to the amount; 8_1 below shows C's default text.
			label_H06530_T_4_7_1.Text = _dataManager["H06530_T_4_7_1"].C.ToString("#,0");

			label_H06530_T_4_8_1.Text = _dataManager["H06530_T_4_8_1"].C.ToString();

			label_H06530_T_4_5_2.Text = _dataManager["H06530_T_4_5_2"].C.ToString();

			// 納期限の日(年月日)
			label_H06530_T_4_6_10.Text = _dataManager["H06530_T_4_6_10"].C.ToString();
			label_H06530_T_4_6_11.Text = _dataManager["H06530_T_4_6_11"].C.ToString();
			label_H06530_T_4_6_12.Text = _dataManager["H06530_T_4_6_12"].C.ToString();

			// 納期限の日(年月日)
			label_H06530_T_4_6_14.Text = _dataManager["H06530_T_4_6_14"].C.ToString();
			label_H06530_T_4_6_15.Text = _dataManager["H06530_T_4_6_15"].C.ToString();
			label_H06530_T_4_6_16.Text = _dataManager["H06530_T_4_6_16"].C.ToString();

			// Block 2's amount uses the grouping pattern; its dates use keys 6_10 to 6_16.
			label_H06530_T_4_7_2.Text = _dataManager["H06530_T_4_7_2"].C.ToString("#,0");

			label_H06530_T_4_8_2.Text = _dataManager["H06530_T_4_8_2"].C.ToString();

			// This final 5_3 value is set only if every earlier lookup in the method succeeded.
			label_H06530_T_4_5_3.Text = _dataManager["H06530_T_4_5_3"].C.ToString();

			}
			catch { }
		}
	}
}
