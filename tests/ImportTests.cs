/*
 * Drives the main window through its menus and dialogs as a user would, and checks how the form
 * menu editor and the two imports change the return's data. Each test opens a new return with
 * MainWindowTests.NewReturn and reaches a dialog through a toolbar click. User.Answer and User.On
 * then script that dialog and the message boxes it raises. Assertions read the DataManager tables
 * and fields, the tree and the screens shown. Tests that leave data changed clear Modified before
 * the window is disposed, and temporary files are deleted in finally blocks.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Hand.Fendevio.Tests
{
    public class ImportTests
    {
        // A form switched off is kept when the deletion is not confirmed; confirmed, it leaves the tree and loses its data.
        [Fact]
        public void AFormSwitchedOffInTheMenuEditorLeavesTheTreeAndLosesItsData()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = User.Data(form);
                // Two forms get values so the test can tell the switched-off form, which must be
                // cleared, from one that must keep its 200.
                D["H16070_T_1_1_1"].SS = "100";
                D["H16080_T_1_1_2"].SS = "200";
                Button button = MainWindowTests.Field<Button>(form, "ultraButtonMenuSet");
                // The same editor script serves both rounds: it unticks column 0 of the row
                // captioned 法人税別表16(7) and presses OK. If the dialog is still open afterwards
                // (DialogResult still None), Cancel closes it, so the click always returns.
                Func<Form, bool> off = User.On<FormMenuEdit>(f =>
                {
                    DataGridView grid = f.Controls.Find("HOJIN", true).OfType<DataGridView>().First();
                    grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "法人税別表16(7)").Cells[0].Value = false;
                    User.Click(f, "buttonOK");
                    if (f.DialogResult == DialogResult.None) User.Click(f, "buttonCancel");
                });
                // In the first round the confirmation message is answered with its cancel choice,
                // so the entered 100 must survive.
                User.Answer(button.PerformClick, off, User.Message("HOJIN021Cancel"));
                Assert.Equal(100, D["H16070_T_1_1_1"].C);
                // The second round answers the same question with OK. Afterwards the H16070_HOJIN
                // node is hidden, its field reads 0, and H16080 still holds 200.
                User.Answer(button.PerformClick, off, User.Message("HOJIN021OK"));
                Assert.False(MainWindowTests.Field<UltraTree>(form, "TreeTyohyo").Nodes["法人税"].Nodes["H16070_HOJIN"].Visible);
                Assert.Equal(0, D["H16070_T_1_1_1"].C);
                Assert.Equal(200, D["H16080_T_1_1_2"].C);
                D["X_SHINKOKUKBNkubunCD"].SS = "27";
                form.MenuEnableSet();
                Assert.False(button.Enabled);
                // Clearing Modified keeps 閉じる from raising a save question that no responder is
                // set up to answer.
                D.Modified = false;
                MainWindowTests.Click(form, "閉じる");
                button.PerformClick();
                // Once the return is closed, neither the button nor the 帳票メニューの設定 toolbar tool may
                // be enabled.
                Assert.False(button.Enabled || MainWindowTests.Field<UltraToolbarsManager>(form, "Toolbars").Tools["帳票メニューの設定"].SharedProps.Enabled);
            }
        }

        [Fact]
        public void MovingAFormChangesOnlyTheOrderOfItsGroupWithoutAsking()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                // Reads the level-1 IDs of one KUBUN from the MainMenu table, sorted by SORT, so
                // the order can be compared before and after the edit.
                Func<string, string[]> order = kubun => User.Data(form).T.Tables["MainMenu"].Select("KUBUN = '" + kubun + "' AND LEVEL = 1", "SORT").Select(r => (string)r["ID"]).ToArray();
                string[] hojin = order("HOJIN"), tihou = order("TIHOU");
                // The script presses buttonDown once and then OK. No message responder is passed,
                // so the move must go through without a confirmation.
                User.Answer(() => MainWindowTests.Click(form, "帳票メニューの設定"), User.On<FormMenuEdit>(f =>
                {
                    User.Click(f, "buttonDown");
                    User.Click(f, "buttonOK");
                }));
                // Only the first two entries swap: a HOJIN order of [A, B, C] becomes [B, A, C],
                // while TIHOU keeps its order.
                Assert.Equal(new[] { hojin[1], hojin[0] }.Concat(hojin.Skip(2)), order("HOJIN"));
                Assert.Equal(tihou, order("TIHOU"));
                User.Data(form).Modified = false;
            }
        }

        /// <summary>
        /// Has three contexts: two instants a year apart and one duration. The assertions below
        /// expect CashAndDeposits as the current and prior columns of one XBRLBS row, and NetSales
        /// as a current-only XBRLSC row.
        /// </summary>
        private const string Instance = @"<xbrli:xbrl xmlns:xbrli='http://www.xbrl.org/2003/instance' xmlns:jppfs_cor='http://example.jp/jppfs_cor'>
  <xbrli:context id='CurrentYearInstant'><xbrli:entity/><xbrli:period><xbrli:instant>2019-03-31</xbrli:instant></xbrli:period></xbrli:context>
  <xbrli:context id='Prior1YearInstant'><xbrli:entity/><xbrli:period><xbrli:instant>2018-03-31</xbrli:instant></xbrli:period></xbrli:context>
  <xbrli:context id='CurrentYearDuration'><xbrli:entity/><xbrli:period><xbrli:startDate>2018-04-01</xbrli:startDate><xbrli:endDate>2019-03-31</xbrli:endDate></xbrli:period></xbrli:context>
  <jppfs_cor:CashAndDeposits contextRef='CurrentYearInstant' unitRef='JPY' decimals='0'>1500000</jppfs_cor:CashAndDeposits>
  <jppfs_cor:CashAndDeposits contextRef='Prior1YearInstant' unitRef='JPY' decimals='0'>1200000</jppfs_cor:CashAndDeposits>
  <jppfs_cor:NetSales contextRef='CurrentYearDuration' unitRef='JPY' decimals='0'>9000000</jppfs_cor:NetSales>
</xbrli:xbrl>";

        /// <summary>
        /// GetTempFileName creates an empty file with a unique name, and the content is written
        /// over it. Each caller deletes the file in its finally block.
        /// </summary>
        private static string TempFile(string content_)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content_);
            return path;
        }

        // A file that is no XBRL instance is refused and changes nothing; an instance replaces the statements.
        [Fact]
        public void AnXBRLInstanceFillsTheFinancialStatementsShownOnTheirScreen()
        {
            string wrong = TempFile("<html><body/></html>"), path = TempFile(Instance);
            try
            {
                using (FormMain form = MainWindowTests.NewReturn())
                {
                    DataManager D = User.Data(form);
                    // A marker row: it must survive the refused file and be gone once the real
                    // import replaces the statements.
                    D.T.Tables["XBRLPL"].Rows.Add("OldItem", "1");
                    User.Answer(() => MainWindowTests.Click(form, "テキストファイルの出力"), User.On<FormXBRLImport>(f =>
                    {
                        // The HTML file goes first; the refusal message naming this path is the
                        // responder passed along with the dialog script.
                        f.Controls["textBoxFile"].Text = wrong;
                        User.Click(f, "buttonOK");
                        Assert.Equal("OldItem", D.T.Tables["XBRLPL"].Rows[0]["ID"]);
                        f.Controls["textBoxFile"].Text = path;
                        User.Click(f, "buttonRead");
                        DataGridView grid = (DataGridView)f.Controls["grid"];
                        // Editing the second row's first cell opens a ComboBox editor, and its
                        // item at index 2 is chosen before the import is confirmed.
                        grid.CurrentCell = grid[0, 1];
                        grid.BeginEdit(true);
                        ((ComboBox)grid.EditingControl).SelectedIndex = 2;
                        User.Click(f, "buttonOK");
                    }), User.Message("HOJINOK", "指定されたファイルはインポートできません\r\nファイルパス名：" + wrong));
                    // ItemArray holds the ID, then the current and prior values, and the last two
                    // columns stay empty.
                    Assert.Equal(new object[] { "CashAndDeposits", "1500000", "1200000", "", "" }, D.T.Tables["XBRLBS"].Rows.Cast<DataRow>().Single().ItemArray);
                    Assert.Equal(new object[] { "NetSales", "9000000", "", "", "" }, D.T.Tables["XBRLSC"].Rows.Cast<DataRow>().Single().ItemArray);
                    Assert.Empty(D.T.Tables["XBRLPL"].Rows);
                    // A successful import also opens the DZAIMU_DENSHI screen, and its XBRLBS grid
                    // must show the same first three values.
                    Assert.Equal("DZAIMU_DENSHI", form.ActiveMdiChild.Name);
                    DataGridView shownBS = form.ActiveMdiChild.Controls.Find("XBRLBS", true).OfType<DataGridView>().Single();
                    Assert.Equal(new object[] { "CashAndDeposits", "1500000", "1200000" }, shownBS.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value));
                    Assert.Equal("", D["DZAIMU_T_999_999_999"].S);
                    D.Modified = false;
                }
            }
            finally
            {
                File.Delete(wrong);
                File.Delete(path);
            }
        }

        /// <summary>
        /// A header plus two records: a 定額法 asset whose amount is quoted because it contains
        /// commas, and a 少額資産 record with no useful life. The test expects them in H160101 and
        /// H160701.
        /// </summary>
        private const string Assets = "償却方法,種類,取得年月日,耐用年数,取得金額,当期償却額\n定額法,器具及び備品,H30.4.1,5,\"1,000,000\",200000\n少額資産,パソコン,H30.5.1,,250000,250000\n";

        // A file with an amount that is no number is refused before anything is deleted; the right one fills the forms.
        [Fact]
        public void DepreciationDataFillsTheFormsOfItsMethodsInPlaceOfTheirData()
        {
            // The amount 百万円 is not a number, so this file must be refused while H160101 still has
            // its three rows.
            string wrong = TempFile("償却方法,種類,取得金額\n定額法,建物,百万円\n"), path = TempFile(Assets);
            // The column setting file lives outside the test. Its previous content, or null when
            // there is none, is kept so the finally block can restore or delete it.
            string setting = UserControlGenkaImport1.COLUMNSETTING_FILENAME, saved = File.Exists(setting) ? File.ReadAllText(setting) : null;
            // One tab-separated pair of column names gives the run a known setting, whatever was
            // on disk before.
            File.WriteAllText(setting, "取得価額\t取得金額\n");
            try
            {
                using (FormMain form = MainWindowTests.NewReturn())
                {
                    DataManager D = User.Data(form);
                    // Three blank rows that the successful import must replace rather than add to.
                    D.CreateInitDBRows("H160101", 3);
                    User.Answer(() => MainWindowTests.Click(form, "減価償却データ連動"), User.On<FormGenkaImport>(f =>
                    {
                        f.Controls.Find("textBoxFile", true)[0].Text = wrong;
                        User.Click(f, "buttonOK");
                        Assert.Equal(3, D.T.Tables["H160101"].Rows.Count);
                        f.Controls.Find("textBoxFile", true)[0].Text = path;
                        User.Click(f, "buttonOK");
                    }), User.Message("HOJINOK"), User.Message("HOJINOK", "データ連動処理中にエラーが発生しました"), User.Message("HOJINOK"));
                    DataRow asset = D.T.Tables["H160101"].Rows.Cast<DataRow>().Single();
                    // The quoted "1,000,000" arrives as the decimal 1000000, and VIEWIDX numbers
                    // the single remaining row from 1.
                    Assert.Equal(new object[] { 1, "器具及び備品", "H30.4.1", 5, 1000000m, 200000m }, new[] { "VIEWIDX", "C1", "C4", "C6", "C7", "C14" }.Select(c => asset[c]));
                    Assert.Equal("パソコン", D.T.Tables["H160701"].Rows.Cast<DataRow>().Single()["C1"]);
                    Assert.Equal(250000, D["H16070_T_1_1_1"].C);
                    form.TyouhyouShow("H16010_HOJIN", "");
                    // DoEvents lets the opened screen finish loading before its H16010_D_1 grid is
                    // read.
                    Application.DoEvents();
                    DataGridView grid = form.ActiveMdiChild.Controls.Find("H16010_D_1", true).OfType<DataGridView>().Single();
                    Assert.Equal("器具及び備品", grid.Rows[0].Cells["C1"].Value);
                    D.Modified = false;
                }
            }
            finally
            {
                File.Delete(wrong);
                File.Delete(path);
                // Puts the setting file back as it was, or removes it when the test created it.
                if (saved == null) File.Delete(setting);
                else File.WriteAllText(setting, saved);
            }
        }
    }
}
