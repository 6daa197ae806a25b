using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Xunit;
using static Hand.Fendevio.Tests.CalculationTests;

namespace Hand.Fendevio.Tests
{
    public class DebugTests
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void TheDebugScreenShowsAValueOfTheReturnAndRedrawsItOnRequest()
        {
            ConfigManager.GetInstance().Setting.IsDebugMode = true;
            try
            {
                using (FormMain main = new FormMain())
                {
                    main.Show();
                    MainWindowTests.Click(main, "新規作成");
                    MainWindowTests.Click(main, "デバッグ画面");
                    using (FormDebug form = Application.OpenForms.OfType<FormDebug>().Single())
                    {
                        DataManager D = (DataManager)typeof(FormBase).GetField("_dataManager", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                        D["H02000_T_3_1_5"].C = 1234567;
                        DataGridView grid = Find<DataGridView>(form, "Grid_H02000");
                        Assert.Equal("0", grid.Rows[5].Cells[1].Value);
                        Find<Button>(form, "button1").PerformClick();
                        Assert.Equal("1,234,567", grid.Rows[5].Cells[1].Value);
                    }
                }
            }
            finally
            {
                ConfigManager.GetInstance().Setting.IsDebugMode = false;
            }
        }

        [Fact]
        public void DbDataCreationFillsTheChosenFormsAndRunsTheCalculations()
        {
            DataManager D = NewReturn("", "MainMenu=H02000 HOJIN;MainMenu=H06170 HOJIN", false);
            using (DebugDataCreateForm form = new DebugDataCreateForm(D))
            {
                form.Show();
                Find<CheckedListBox>(form, "listForms").SetItemChecked(1, true);
                Find<Button>(form, "buttonCreate").PerformClick();
            }
            DataRow[] rows = D.T.Tables["H061701"].Select();
            Assert.Equal(5, rows.Length);
            Assert.NotEqual(0, D["H06170_T_2_1_1"].C);
            Assert.Equal(rows.Sum(r => (decimal)r["C7"]), D["H06170_T_2_1_1"].C);
            Assert.Equal(0, D["H02000_T_3_1_5"].C);
        }

        [Fact]
        public void TheRowMonitorShowsTheSingleValuesAndDetailRowsOfTheScreensForm()
        {
            DataManager D = NewReturn("", "H06170_T_2_1_1=100;H06200_T_2_2_1=5;H06170_D_1_C7=7", false);
            D.CreateInitDBRows("H061701", 3);
            using (FormMDIBase screen = new FormMDIBase(D) { Name = "H06170_HOJIN" })
            using (RowDebugForm form = new RowDebugForm(screen))
            {
                TabControl tabs = Find<TabControl>(form, "tabControlRows");
                Assert.Equal(new[] { "HASH (1)", "H061701 (3)" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            }
        }
    }
}
