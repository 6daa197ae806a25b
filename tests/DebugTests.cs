/*
 * Tests the ツール entries that show only in debug mode: the debug screen, DB data creation, the
 * debug screen of 別表六(十七) and the row monitor. xUnit creates a new instance for each test, so the
 * constructor turns debug mode on before every test and Dispose restores the earlier value. Each
 * test opens a new return in the main window, from MainWindowTests, and drives that window's
 * tools.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>The tools of ツール that show in debug mode (設定), which is on while each test runs.</summary>
    public class DebugTests : IDisposable
    {
        /// <summary>
        /// A field initializer runs before the constructor body, so this holds the setting as it
        /// was before the test changed it.
        /// </summary>
        private readonly bool debugMode = ConfigManager.GetInstance().Setting.IsDebugMode;

        public DebugTests()
        {
            ConfigManager.GetInstance().Setting.IsDebugMode = true;
        }

        public void Dispose()
        {
            ConfigManager.GetInstance().Setting.IsDebugMode = debugMode;
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Searches every nested control by Name; the [0] throws when none matches.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void TheDebugScreenShowsAValueOfTheReturnAndRedrawsItOnRequest()
        {
            using (FormMain main = MainWindowTests.NewReturn())
            {
                MainWindowTests.Click(main, "デバッグ画面");
                using (FormDebug form = Application.OpenForms.OfType<FormDebug>().Single())
                {
                    // A value written after the screen opened is not shown until the screen is
                    // redrawn, so row 5 still reads "0".
                    User.Data(main)["H02000_T_3_1_5"].C = 1234567;
                    DataGridView grid = Find<DataGridView>(form, "Grid_H02000");
                    Assert.Equal("0", grid.Rows[5].Cells[1].Value);
                    Find<Button>(form, "button1").PerformClick();
                    // After the redraw the value shows with digit grouping.
                    Assert.Equal("1,234,567", grid.Rows[5].Cells[1].Value);
                }
            }
        }

        [Fact]
        public void DbDataCreationFillsTheChosenFormsAndRunsTheCalculations()
        {
            using (FormMain main = MainWindowTests.NewReturn())
            {
                DataManager D = User.Data(main);
                User.Answer(() => MainWindowTests.Click(main, "ＤＢデータ作成"), User.On<DebugDataCreateForm>(f =>
                {
                    CheckedListBox forms = Find<CheckedListBox>(f, "listForms");
                    // Items begin with the form ID and a space, so only H06170 is checked.
                    forms.SetItemChecked(forms.Items.IndexOf(forms.Items.Cast<string>().First(i => i.StartsWith("H06170 "))), true);
                    User.Click(f, "buttonCreate");
                }));
                DataRow[] rows = D.T.Tables["H061701"].Select();
                // DB data creation filled five detail rows, and the calculation then summed their
                // C7 into H06170_T_2_1_1. H02000, which was not chosen, stays 0.
                Assert.Equal(5, rows.Length);
                Assert.NotEqual(0, D["H06170_T_2_1_1"].C);
                Assert.Equal(rows.Sum(r => (decimal)r["C7"]), D["H06170_T_2_1_1"].C);
                Assert.Equal(0, D["H02000_T_3_1_5"].C);
                D.Modified = false;
            }
        }

        [Fact]
        public void TheDebugToolOfSchedule6_17OpensItsScreen()
        {
            using (FormMain main = MainWindowTests.NewReturn())
            {
                MainWindowTests.Click(main, "別表六(十七)(H06170)");
                // The debug entry opens Table_H06170 under the name H06170_DEBUG.
                Assert.IsType<Table_H06170>(main.ActiveMdiChild);
                Assert.Equal("H06170_DEBUG", main.ActiveMdiChild.Name);
            }
        }

        [Fact]
        public void TheRowMonitorShowsTheSingleValuesAndDetailRowsOfTheScreensForm()
        {
            using (FormMain main = MainWindowTests.NewReturn())
            {
                User.Data(main)["H06170_T_2_1_1"].SS = "100";
                // One single value and three detail rows give the tabs "HASH (1)" and "H061701
                // (3)", each with its row count.
                User.Data(main).CreateInitDBRows("H061701", 3);
                MainWindowTests.Click(main, "別表六(十七)");
                User.Answer(() => MainWindowTests.Click(main, "RowDataMonitor"), User.On<RowDebugForm>(f =>
                {
                    Assert.Equal(new[] { "HASH (1)", "H061701 (3)" }, Find<TabControl>(f, "tabControlRows").TabPages.Cast<TabPage>().Select(p => p.Text));
                    f.Close();
                }));
                User.Data(main).Modified = false;
            }
        }
    }
}
