/*
 * Drives form screens as a user does and checks both the cells shown and the values kept in the
 * return. Shown finds the grid cell of a field number, and Type enters text through the grid's
 * editing control so the screen's own handling runs. Open brings up a form from the main window,
 * and Show shows a screen on its own without one. The tests cover calculated totals, entries
 * shared between open screens, read-only and overridable cells, and row insert, move, delete, copy
 * and paste. They also cover the text tools, the overwrite switch, tab pages, rejected input and
 * the office check made on save. Most tests clear Modified at the end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Xunit;
using static Hand.Fendevio.Tests.CalculationTests;

namespace Hand.Fendevio.Tests
{
    public class ScreenTests
    {
        /// <summary>The grid cell that shows a field: FORM_T_a_b_c in the list of block FORM_T_a, FORM_D_n_Ck on row index of FORM_D_n.</summary>
        private static DataGridViewCell Shown(Form screen, string fieldNo, int index = 0)
        {
            // For H06290_T_3_1_1 the grid is H06290_T_3, whose row with T_3_1_1 in its first cell
            // holds the value in its second. For H06170_D_1_C7 the grid is H06170_D_1 and the
            // column C7.
            string[] parts = fieldNo.Split('_');
            // The search covers nested controls, and Single needs exactly one control with that
            // name.
            DataGridView grid = (DataGridView)screen.Controls.Find(string.Join("_", parts.Take(3)), true).Single();
            if (parts[1] == "D") return grid.Rows[index].Cells[parts[3]];
            return grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == fieldNo.Substring(parts[0].Length + 1)).Cells[1];
        }

        /// <summary>Types text into a grid cell as a person does: the cell is entered, edited and left.</summary>
        private static void Type(DataGridViewCell cell, string text)
        {
            DataGridView grid = cell.DataGridView;
            // BeginEdit works on the current cell, so the cell must be made current first or
            // EditingControl stays null.
            grid.CurrentCell = cell;
            // true selects the cell's text, so the new text replaces it.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // EndEdit commits the text, so the screen's checks and calculation run on it as they
            // would after a manual entry.
            grid.EndEdit();
        }

        /// <summary>Opens a form from the main window's menu of forms.</summary>
        private static FormMDIBase Open(FormMain form, string key)
        {
            form.TyouhyouShow(key, key);
            // DoEvents lets the new child window finish showing before ActiveMdiChild is read.
            Application.DoEvents();
            return (FormMDIBase)form.ActiveMdiChild;
        }

        private static T Show<T>(T screen) where T : Form
        {
            screen.Show();
            Application.DoEvents();
            return screen;
        }

        [Fact]
        public void AnAmountTypedOnAFormShowsItsCalculatedTotal()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                FormMDIBase screen = Open(form, "H06290_HOJIN");
                // Full-width digits with a comma are taken as 1000, so the total is 1500, shown
                // with a separator and kept as 1500.
                Type(Shown(screen, "H06290_T_3_1_1"), "１,０００");
                Type(Shown(screen, "H06290_T_3_1_2"), "500");
                Assert.Equal("1,500", Shown(screen, "H06290_T_3_1_3").Value);
                Assert.Equal(1500, User.Data(form)["H06290_T_3_1_3"].C);
                User.Data(form).Modified = false;
            }
        }

        [Fact]
        public void AnEntryOnOneScreenIsShownOnTheOtherOpenScreens()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                FormMDIBase credit = Open(form, "H06170_HOJIN");
                Type(Shown(credit, "H06170_D_1_C7"), "1000000");
                Type(Shown(Open(form, "H01011_HOJIN"), "H01010_T_1_1_2"), "5000000");
                // The credit screen, open the whole time, shows the amount entered on H01011
                // without being reopened.
                Assert.Equal("5,000,000", Shown(credit, "H06170_T_1_2_6").Value);
                User.Data(form).Modified = false;
            }
        }

        [Fact]
        public void CalculatedCellsAreColouredAndTakeNoEntryButAnOverridableOneTakesItUntilEmptied()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = User.Data(form);
                // Set before the screen opens, this is the value the overridable amount falls back
                // to.
                D["H01010_T_1_1_2"].SS = "5000000";
                FormMDIBase screen = Open(form, "H06200_HOJIN");
                // Calculated cells are read-only and carry their own back colour.
                Assert.True(Shown(screen, "H06200_T_1_2_2").ReadOnly);
                Assert.NotEqual(Color.Empty, Shown(screen, "H06200_T_1_2_2").Style.BackColor);
                Type(Shown(screen, "H06200_T_1_2_1"), "1000");
                DataGridViewCell amount = Shown(screen, "H06200_T_1_4_2");
                // Once T_1_2_1 has an entry, T_1_4_2 takes input.
                Assert.False(amount.ReadOnly);
                Type(amount, "300");
                Assert.Equal(300, D["H06200_T_1_4_2"].C);
                // Emptying the cell gives it back to the calculation, which shows 5,000,000 again.
                Type(amount, "");
                Assert.Equal("5,000,000", amount.Value);
                D.Modified = false;
            }
        }

        [Fact]
        public void RowsTypedInsertedMovedAndDeletedKeepTheirOrderAndTheTotal()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = User.Data(form);
                FormMDIBase screen = Open(form, "H06170_HOJIN");
                Type(Shown(screen, "H06170_D_1_C7"), "100");
                Type(Shown(screen, "H06170_D_1_C7", 1), "200");
                Assert.Equal("300", Shown(screen, "H06170_T_2_1_1").Value);

                // The row is inserted at the current cell, here the second row.
                Shown(screen, "H06170_D_1_C7", 1).DataGridView.CurrentCell = Shown(screen, "H06170_D_1_C7", 1);
                MainWindowTests.Click(form, "行の挿入");
                // The inserted row is the active one, so 50 goes into it.
                Type(Shown(screen, "H06170_D_1_C7", screen.GetAllActiveRowIndex()), "50");
                MainWindowTests.Click(form, "行を下へ移動");
                // Moving it down once puts it after 200, and the total follows to 350.
                Assert.Equal(new[] { 100m, 200m, 50m }, D.T.Tables["H061701"].Select("", "VIEWIDX").Select(r => (decimal)r["C7"]));
                Assert.Equal("350", Shown(screen, "H06170_T_2_1_1").Value);
                DataGridView grid = Shown(screen, "H06170_D_1_C7").DataGridView;
                // An edit is left open on purpose while the row is deleted.
                grid.BeginEdit(true);
                grid.EditingControl.Text = "7";
                // The deleted row is the active one holding 50; the pending 7 reaches neither row
                // that stays.
                MainWindowTests.Click(form, "行の削除");
                grid.EndEdit();
                // The remaining rows are numbered again from 1 without a gap.
                Assert.Equal(new[] { 1, 2 }, D.T.Tables["H061701"].Select("", "VIEWIDX").Select(r => (int)r["VIEWIDX"]));
                Assert.Equal(new[] { 100m, 200m }, D.T.Tables["H061701"].Select("", "VIEWIDX").Select(r => (decimal)r["C7"]));
                Assert.Equal("300", Shown(screen, "H06170_T_2_1_1").Value);
                // The grid shows one row more than the two kept in the table.
                Assert.Equal(3, Shown(screen, "H06170_D_1_C7").DataGridView.RowCount);
                D.Modified = false;
            }
        }

        [Fact]
        public void TheRowsOfSingleValuesOfSchedule5AreInsertedAndMovedUp()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = User.Data(form);
                FormMDIBase screen = Open(form, "H05010_HOJIN");
                // Schedule 5 keeps these rows as single top fields T_1_n_1 and T_1_n_2 rather than
                // as a detail table.
                Type(Shown(screen, "H05010_T_1_1_1"), "利益準備金");
                Type(Shown(screen, "H05010_T_1_2_1"), "別途積立金");
                Type(Shown(screen, "H05010_T_1_2_2"), "3000");
                // Inserting at the active row 2 shifts its values into row 3 and leaves row 2 with
                // an empty name and 0.
                MainWindowTests.Click(form, "行の挿入");
                Assert.Equal("", D["H05010_T_1_2_1"].S);
                Assert.Equal("0", D["H05010_T_1_2_2"].S);
                Assert.Equal("別途積立金", D["H05010_T_1_3_1"].S);
                Assert.Equal(3000, D["H05010_T_1_3_2"].C);

                screen.MoveFieldNo("H05010_T_1_3_2");
                // Moving up from T_1_3_2 brings 3000 back to row 2, and the active field follows
                // it.
                MainWindowTests.Click(form, "行を上へ移動");
                Assert.Equal(3000, D["H05010_T_1_2_2"].C);
                Assert.Equal("3,000", Shown(screen, "H05010_T_1_2_2").Value);
                Assert.Equal("H05010_T_1_2_2", screen.GetActiveFldNo());
                D.Modified = false;
            }
        }

        [Fact]
        public void ARowCopiedIsPastedOverTheActiveRow()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                FormMDIBase screen = Open(form, "H06170_HOJIN");
                Type(Shown(screen, "H06170_D_1_C2"), "30");
                Type(Shown(screen, "H06170_D_1_C7"), "100");
                Type(Shown(screen, "H06170_D_1_C7", 1), "200");
                Shown(screen, "H06170_D_1_C7").DataGridView.CurrentCell = Shown(screen, "H06170_D_1_C7");
                // Row 0, holding 30 and 100, is the copied row.
                MainWindowTests.Click(form, "行のコピー");
                Shown(screen, "H06170_D_1_C7", 1).DataGridView.CurrentCell = Shown(screen, "H06170_D_1_C7", 1);
                MainWindowTests.Click(form, "行の貼付");
                // The paste replaces the values of row 1 rather than adding a row, so both rows
                // hold 30 and 100.
                Assert.Equal(new object[] { "30", "100", "30", "100" }, new[] { 0, 1 }.SelectMany(i => new[] { Shown(screen, "H06170_D_1_C2", i).Value, Shown(screen, "H06170_D_1_C7", i).Value }));
                // The total becomes 100 + 100 = 200, no longer 300.
                Assert.Equal("200", Shown(screen, "H06170_T_2_1_1").Value);
                User.Data(form).Modified = false;
            }
        }

        [Fact]
        public void TheTekiyoScreenShowsItsRowsAndItsButtonEditsTheDetailOfAFreeRow()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = User.Data(form);
                // Set before the screen opens, so the screen is built with this entry already in
                // place.
                D["HTEKIY_T_1_1_1"].S = "食料品製造業";
                FormMDIBase screen = Open(form, "HTEKIY_HOJIN");
                DataGridView rows = Shown(screen, "HTEKIY_D_1_C7").DataGridView;
                Button button = screen.Controls.OfType<Button>().Single();
                // The screen shows 46 rows for this entry.
                Assert.Equal(46, rows.RowCount);
                Assert.Contains("01", screen.Controls.Find("rowList1", true)[0].Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<TextBox>()).Select(t => t.Text));
                screen.MoveFieldNo("HTEKIY_D_1_C7", 0);
                // The button is disabled on row 0 and enabled on row 37.
                Assert.False(button.Enabled);
                screen.MoveFieldNo("HTEKIY_D_1_C7", 37);
                Assert.True(button.Enabled);

                User.Answer(button.PerformClick, User.On<Dialog_TekiyoGakuMeisai>(dialog =>
                {
                    // The first text box of the dialog takes 42 and the seventh takes 120,000.
                    dialog.Controls.OfType<TextBox>().ElementAt(0).Text = "42";
                    dialog.Controls.OfType<TextBox>().ElementAt(6).Text = "120,000";
                    ((Button)dialog.AcceptButton).PerformClick();
                }));
                // Grid row 37 is the row with VIEWIDX 38, as the value in both shows.
                Assert.Equal(120000m, Row(D, "HTEKIY1", 38)["C7"]);
                Assert.Equal("120,000", Shown(screen, "HTEKIY_D_1_C7", 37).Value);
                Assert.Equal("42", Shown(screen, "HTEKIY_D_1_C1", 37).Value);
                // The active row stays on 37 after the dialog closes.
                Assert.Equal(37, screen.GetAllActiveRowIndex());
                D.Modified = false;
            }
        }

        [Fact]
        public void TheBasicInformationTakesThePeriodAndSchedule1TheDataOfItsForm()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = User.Data(form);
                FormMDIBase basic = Open(form, "K01000_KIHON");
                DataGridView x = (DataGridView)basic.Controls.Find("X_Ban", true).Single();
                // The X_Ban grid lies fully inside the screen's display area.
                Assert.True(x.Bottom <= basic.DisplayRectangle.Bottom);
                // X_Ban rows are named in their first cell, and the value is kept as X_ plus that
                // name.
                Type(x.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "JIGYONENDOFROMyy").Cells[1], "30");
                Type(Shown(Open(form, "H01011_HOJIN"), "H01010_T_1_1_2"), "5000000");
                Assert.Equal(30, D["X_JIGYONENDOFROMyy"].I);
                Assert.Equal(5000000, D["H01010_T_1_1_2"].C);
                D.Modified = false;
            }
        }

        [Fact]
        public void TheTextToolsCopyCutAndPasteTheTextOfACellAndTheFormIsCalculated()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = User.Data(form);
                FormMDIBase screen = Open(form, "H06290_HOJIN");
                Type(Shown(screen, "H06290_T_3_1_1"), "1000");
                Type(Shown(screen, "H06290_T_3_1_2"), "500");
                DataGridViewCell amount = Shown(screen, "H06290_T_3_1_1");
                amount.DataGridView.CurrentCell = amount.OwningRow.Cells[0];
                // Cut is not offered while the current cell is the label column.
                Assert.False(MainWindowTests.Tool(form, "テキストの切り取り").Enabled);
                amount.DataGridView.CurrentCell = amount;
                // Cutting empties T_3_1_1, so the total falls to 500.
                MainWindowTests.Click(form, "テキストの切り取り");
                Assert.Equal("500", Shown(screen, "H06290_T_3_1_3").Value);
                Shown(screen, "H06290_T_3_1_2").DataGridView.CurrentCell = Shown(screen, "H06290_T_3_1_2");
                MainWindowTests.Click(form, "テキストの貼付");
                // Paste puts the cut 1000 into T_3_1_2, and the total becomes 1,000.
                Assert.Equal(1000, D["H06290_T_3_1_2"].C);
                Assert.Equal("1,000", Shown(screen, "H06290_T_3_1_3").Value);
                // Copy takes the text of the current cell, T_3_1_2, leaving it in place.
                MainWindowTests.Click(form, "テキストのコピー");
                amount.DataGridView.CurrentCell = amount;
                MainWindowTests.Click(form, "テキストの貼付");
                // Pasting 1000 back into T_3_1_1 makes the total 2,000.
                Assert.Equal("2,000", Shown(screen, "H06290_T_3_1_3").Value);
                // A grid focused again on its current cell is the one the tools act on.
                DataGridViewCell other = Shown(screen, "H06290_T_2_1_2");
                other.DataGridView.Focus();
                other.DataGridView.CurrentCell = other;
                amount.DataGridView.Focus();
                MainWindowTests.Click(form, "テキストの切り取り");
                // The cut empties T_3_1_1 rather than T_2_1_2, so the total falls back to 1,000.
                Assert.Equal("1,000", Shown(screen, "H06290_T_3_1_3").Value);
                D.Modified = false;
            }
        }

        [Fact]
        public void TheOverwriteSwitchGivesACalculatedAmountToEntryAndBack()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = User.Data(form);
                FormMDIBase screen = Open(form, "HTEKIY_HOJIN");
                screen.MoveFieldNo("HTEKIY_D_1_C1", 0);
                // The switch is disabled while the current field is C1.
                Assert.False(MainWindowTests.Tool(form, "上書き属性の切り替え").Enabled);
                // An entry overrides the calculated amount, and the switch gives it back to the calculation.
                Type(Shown(screen, "HTEKIY_D_1_C7"), "5000");
                // An entry over the calculated C7 marks it DISABLE and keeps the amount typed.
                Assert.Equal(FieldAttribute.DISABLE, (FieldAttribute)(int)Row(D, "HTEKIY1", 1)["A_C7"]);
                Assert.Equal(5000m, Row(D, "HTEKIY1", 1)["C7"]);
                MainWindowTests.Click(form, "上書き属性の切り替え");
                // The switch marks it DENY and clears the entered amount, so C7 holds 0 again.
                Assert.Equal(FieldAttribute.DENY, (FieldAttribute)(int)Row(D, "HTEKIY1", 1)["A_C7"]);
                Assert.Equal(0m, Row(D, "HTEKIY1", 1)["C7"]);
                D.Modified = false;
            }
        }

        [Fact]
        public void NextAndBackShowThePagesOfAScreenOnTabs()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                TabControl pages = ((Table_KZTMP1)Open(form, "KZTMP1_KIHON")).tabControl1;
                // Back is disabled on the first tab.
                Assert.False(MainWindowTests.Tool(form, "戻る").Enabled);
                // TabCount - 1 clicks of 次へ step from the first tab to the last.
                for (int i = 1; i < pages.TabCount; i++) MainWindowTests.Click(form, "次へ");
                Assert.Equal(pages.TabCount - 1, pages.SelectedIndex);
                // Next is disabled on the last tab; one click back enables it again.
                Assert.False(MainWindowTests.Tool(form, "次へ").Enabled);
                MainWindowTests.Click(form, "戻る");
                Assert.Equal(pages.TabCount - 2, pages.SelectedIndex);
                Assert.True(MainWindowTests.Tool(form, "次へ").Enabled);
            }
        }

        [Fact]
        public void TheFirstRecordTypedOnARecordScreenIsListed()
        {
            DataManager D = NewReturn("", "");
            // The screen gets a DataManager directly, without a main window.
            using (Table_C20000 screen = Show(new Table_C20000(D)))
            {
                Type(Shown(screen, "C20000_D_1_C2"), "渋谷区");
                // Typing C2 on the first row lists it under JigyoshoMei and makes it the record
                // with ViewIdx 1.
                Assert.Equal("渋谷区", screen.dataGridView1.Rows[0].Cells["JigyoshoMei"].Value);
                Assert.Equal(1, screen.ViewIdx);
            }
        }

        [Fact]
        public void AMemoTypedIsKeptInTheReturn()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                TextBox memo = Open(form, "MEMO00_KIHON").Controls.OfType<TextBox>().Single();
                // Setting Text directly, without typing, is enough to store the memo, line breaks
                // included.
                memo.Text = "決算日\r\n確認";
                Assert.Equal("決算日\r\n確認", User.Data(form)["MEMO00_T_1_1_1"].S);
                User.Data(form).Modified = false;
            }
        }

        [Fact]
        public void TabFromTheTekiyoHeaderEntersTheFirstAmount()
        {
            using (Table_HTEKIY screen = Show(new Table_HTEKIY(NewReturn("", ""))))
            {
                screen.MoveFieldNo("HTEKIY_T_1_1_3");
                // 0x100 is the Windows key-down message, here carrying the Tab key.
                Message tab = Message.Create(IntPtr.Zero, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
                screen.PreProcessMessage(ref tab);
                Assert.Equal("HTEKIY_D_1_C7", screen.GetActiveFldNo());
                // Tab from the last header field moves to the amount of the first detail row.
                Assert.Equal(0, screen.GetAllActiveRowIndex());
            }
        }

        [Fact]
        public void AnEntryThatIsNoNumberIsDroppedAndAnIntegerCellTakesNoFraction()
        {
            DataManager D = NewReturn("", "H06290_T_3_1_1=700");
            using (Table_H06290 screen = Show(new Table_H06290(D)))
            {
                // Text that is no number is dropped, and the cell keeps its preset 700.
                Type(Shown(screen, "H06290_T_3_1_1"), "七百");
                // A fraction in an integer cell is refused, and so is the following oversized
                // entry, which leaves the cell at 0.
                Type(Shown(screen, "H06290_T_2_4_2"), "1.5");
                Type(Shown(screen, "H06290_T_2_4_2"), "99999999999");
                Assert.Equal("700", Shown(screen, "H06290_T_3_1_1").Value);
                Assert.Equal("0", Shown(screen, "H06290_T_2_4_2").Value);
                Assert.Equal(700, D["H06290_T_3_1_1"].C);
            }
        }

        [Fact]
        public void SavingAnOfficeWithoutAValidLocalPublicGroupCodeAsksForItOnItsRow()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                // The return is saved with K01000_T_1_1_40 set to 1 and then opened.
                Assert.True(main.DataOpen(data.Save("a", "K01000_T_1_1_40=1")));
                DataManager D = User.Data(main);
                // A row without its prefecture is no office; 011003 fails its check digit.
                foreach (string office in new[] { "C4=東京都;C22=131016", "C4=;C22=", "C4=北海道;C22=011003" }) AddRow(D, "CJIGYO1", office);
                // Saving asks HOJIN017, answered Yes, and the screen opens on the office row that
                // fails the check.
                User.Answer(() => MainWindowTests.Click(main, "上書き保存"), User.Message("HOJIN017Yes"));
                // VIEWIDX 3 is the row with 011003; the row without a prefecture raises nothing.
                Assert.Equal(3, ((FormMDIBase)main.ActiveMdiChild).GetActiveRow()["VIEWIDX"]);
                Row(D, "CJIGYO1", 3)["C22"] = "011002";
                // With row 3 changed to 011002, the save asks no question.
                User.Answer(() => MainWindowTests.Click(main, "上書き保存"));
                // The file read back carries X_eLTAX set to 1.
                Assert.Equal(1, UserControlDataList.ReadReturn(D.FilePath)["X_eLTAX"].I);
            }
        }
    }
}
