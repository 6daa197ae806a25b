using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Hand.Fendevio.Tests
{
    public class ImportTests
    {
        private readonly List<string> shown = new List<string>();

        private static DataManager NewReturn(params string[] menu)
        {
            DataManager D = new DataManager { InvokeEvent = false };
            D.NewData();
            for (int i = 0; i < menu.Length; i++)
                D.T.Tables["MainMenu"].Rows.Add(menu[i].Split(' ')[0], menu[i].Split(' ')[1], menu[i], true, 1, i + 1, "", "");
            return D;
        }

        private static MessageManager Messages()
        {
            MessageManager messages = new MessageManager();
            foreach (string id in new[] { "HOJIN021", "HOJIN035", "HOJIN049", "HOJIN051" })
                messages.MessageSettings.Add(new MessageSetting { ID = id, Button = id == "HOJIN021" ? new List<string> { "HOJIN021OK", "HOJIN021Cancel" } : new List<string> { "HOJINOK", "HOJINCancel" } });
            return messages;
        }

        /// <summary>
        /// Runs run_; each window of type T that opens meanwhile is handed to act_ once, and each
        /// message is noted in shown and answered with the button whose ID ends in answer_.
        /// </summary>
        private void Run<T>(Action run_, Action<T> act_, string answer_ = "OK") where T : Form
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToList())
                {
                    if (form is T) form.BeginInvoke((Action)(() => act_((T)form)));
                    else if (form.Controls.ContainsKey("labelSource"))
                    {
                        shown.Add(form.Controls["labelSource"].Text);
                        Button button = form.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Name.EndsWith(answer_));
                        form.BeginInvoke((Action)(() => button.PerformClick()));
                    }
                }
            };
            timer.Start();
            try
            {
                run_();
            }
            finally
            {
                timer.Stop();
            }
        }

        private DialogResult Show<T>(T dialog_, Action<T> act_, string answer_ = "OK") where T : Form
        {
            DialogResult result = DialogResult.None;
            Run(() => result = dialog_.ShowDialog(), act_, answer_);
            return result;
        }

        [Fact]
        public void AFormSwitchedOffInTheMenuEditorLeavesTheTreeAndLosesItsData()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = MainWindowTests.Field<DataManager>(form, "_dataManager");
                D["H16070_T_1_1_1"].SS = "100";
                D["H16080_T_1_1_2"].SS = "200";
                Button button = MainWindowTests.Field<Button>(form, "ultraButtonMenuSet");
                Run<FormMenuEdit>(() => button.PerformClick(), f =>
                {
                    DataGridView grid = f.Controls.Find("HOJIN", true).OfType<DataGridView>().First();
                    grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "法人税別表16(7)").Cells[0].Value = false;
                    User.Click(f, "buttonOK");
                });
                Assert.Equal(new[] { "HOJIN021" }, shown);
                Assert.False(MainWindowTests.Field<UltraTree>(form, "TreeTyohyo").Nodes["法人税"].Nodes["H16070_HOJIN"].Visible);
                Assert.Equal(0, D["H16070_T_1_1_1"].C);
                Assert.Equal(200, D["H16080_T_1_1_2"].C);
                D["X_SHINKOKUKBNkubunCD"].SS = "27";
                form.MenuEnableSet();
                Assert.False(button.Enabled);
                D.Modified = false;
                MainWindowTests.Click(form, "閉じる");
                button.PerformClick();
                Assert.False(button.Enabled || MainWindowTests.Field<UltraToolbarsManager>(form, "Toolbars").Tools["帳票メニューの設定"].SharedProps.Enabled);
            }
        }

        [Fact]
        public void MovingAFormChangesOnlyTheOrderOfItsGroupWithoutAsking()
        {
            DataManager D = NewReturn("H16010 HOJIN", "H16020 HOJIN", "C06100 TIHOU");
            using (FormMenuEdit form = new FormMenuEdit(D.T) { MessageMan = Messages() })
            {
                Assert.Equal(DialogResult.OK, Show(form, f =>
                {
                    User.Click(f, "buttonDown");
                    User.Click(f, "buttonOK");
                }));
                Assert.Empty(shown);
                Assert.True(form.IsHOJINChange);
                Assert.Equal(new[] { "H16020", "H16010" }, form.dataSet.Tables["MainMenu"].Select("KUBUN = 'HOJIN'", "SORT").Select(r => (string)r["ID"]));
            }
        }

        [Fact]
        public void SwitchingOffIsCancelledWhenTheDeletionIsNotConfirmed()
        {
            DataManager D = NewReturn("H16010 HOJIN");
            using (FormMenuEdit form = new FormMenuEdit(D.T) { MessageMan = Messages() })
            {
                Assert.Equal(DialogResult.Cancel, Show(form, f =>
                {
                    f.Controls.Find("HOJIN", true).OfType<DataGridView>().First().Rows[0].Cells[0].Value = false;
                    User.Click(f, "buttonOK");
                    User.Click(f, "buttonCancel");
                }, "Cancel"));
                Assert.Equal(new[] { "HOJIN021" }, shown);
            }
        }

        private const string Instance = @"<xbrli:xbrl xmlns:xbrli='http://www.xbrl.org/2003/instance' xmlns:jppfs_cor='http://example.jp/jppfs_cor'>
  <xbrli:context id='CurrentYearInstant'><xbrli:entity/><xbrli:period><xbrli:instant>2019-03-31</xbrli:instant></xbrli:period></xbrli:context>
  <xbrli:context id='Prior1YearInstant'><xbrli:entity/><xbrli:period><xbrli:instant>2018-03-31</xbrli:instant></xbrli:period></xbrli:context>
  <xbrli:context id='CurrentYearDuration'><xbrli:entity/><xbrli:period><xbrli:startDate>2018-04-01</xbrli:startDate><xbrli:endDate>2019-03-31</xbrli:endDate></xbrli:period></xbrli:context>
  <jppfs_cor:CashAndDeposits contextRef='CurrentYearInstant' unitRef='JPY' decimals='0'>1500000</jppfs_cor:CashAndDeposits>
  <jppfs_cor:CashAndDeposits contextRef='Prior1YearInstant' unitRef='JPY' decimals='0'>1200000</jppfs_cor:CashAndDeposits>
  <jppfs_cor:NetSales contextRef='CurrentYearDuration' unitRef='JPY' decimals='0'>9000000</jppfs_cor:NetSales>
</xbrli:xbrl>";

        private static string TempFile(string content_)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content_);
            return path;
        }

        [Fact]
        public void AnXBRLInstanceFillsTheFinancialStatementsShownOnTheirScreen()
        {
            string path = TempFile(Instance);
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = MainWindowTests.Field<DataManager>(form, "_dataManager");
                Run<FormXBRLImport>(() => MainWindowTests.Click(form, "テキストファイルの出力"), f =>
                {
                    f.Controls["textBoxFile"].Text = path;
                    User.Click(f, "buttonRead");
                    DataGridView grid = (DataGridView)f.Controls["grid"];
                    grid.CurrentCell = grid[0, 1];
                    grid.BeginEdit(true);
                    ((ComboBox)grid.EditingControl).SelectedIndex = 2;
                    User.Click(f, "buttonOK");
                });
                Assert.Equal(new object[] { "CashAndDeposits", "1500000", "1200000", "", "" }, D.T.Tables["XBRLBS"].Rows.Cast<DataRow>().Single().ItemArray);
                Assert.Equal(new object[] { "NetSales", "9000000", "", "", "" }, D.T.Tables["XBRLSC"].Rows.Cast<DataRow>().Single().ItemArray);
                Assert.Empty(D.T.Tables["XBRLPL"].Rows);
                Assert.Equal("DZAIMU_DENSHI", form.ActiveMdiChild.Name);
                DataGridView shownBS = form.ActiveMdiChild.Controls.Find("XBRLBS", true).OfType<DataGridView>().Single();
                Assert.Equal(new object[] { "CashAndDeposits", "1500000", "1200000" }, shownBS.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value));
                Assert.Equal("", D["DZAIMU_T_999_999_999"].S);
                D.Modified = false;
            }
            File.Delete(path);
        }

        [Fact]
        public void AFileThatIsNoXBRLInstanceIsRefusedAndChangesNothing()
        {
            string path = TempFile("<html><body/></html>");
            DataManager D = NewReturn();
            D.T.Tables["XBRLPL"].Rows.Add("OldItem", "1");
            using (FormXBRLImport form = new FormXBRLImport(D, LambdaMessages.Create(), Messages()))
                Assert.Equal(DialogResult.Cancel, Show(form, f =>
                {
                    f.Controls["textBoxFile"].Text = path;
                    User.Click(f, "buttonOK");
                    User.Click(f, "buttonCancel");
                }));
            File.Delete(path);
            Assert.Equal(new[] { "HOJIN035" }, shown);
            Assert.Equal("OldItem", D.T.Tables["XBRLPL"].Rows[0]["ID"]);
            Assert.Equal("", D["DZAIMU_T_999_999_999"].S);
        }

        private const string Assets = "償却方法,種類,取得年月日,耐用年数,取得金額,当期償却額\n定額法,器具及び備品,H30.4.1,5,\"1,000,000\",200000\n少額資産,パソコン,H30.5.1,,250000,250000\n";

        [Fact]
        public void DepreciationDataFillsTheFormsOfItsMethodsInPlaceOfTheirData()
        {
            string path = TempFile(Assets);
            File.WriteAllText(UserControlGenkaImport1.COLUMNSETTING_FILENAME, "取得価額\t取得金額\n");
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = MainWindowTests.Field<DataManager>(form, "_dataManager");
                D.CreateInitDBRows("H160101", 3);
                Run<FormGenkaImport>(() => MainWindowTests.Click(form, "減価償却データ連動"), f =>
                {
                    f.Controls.Find("textBoxFile", true)[0].Text = path;
                    User.Click(f, "buttonOK");
                });
                Assert.Equal(new[] { "HOJIN049" }, shown);
                DataRow asset = D.T.Tables["H160101"].Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { 1, "器具及び備品", "H30.4.1", 5, 1000000m, 200000m }, new[] { "VIEWIDX", "C1", "C4", "C6", "C7", "C14" }.Select(c => asset[c]));
                Assert.Equal("パソコン", D.T.Tables["H160701"].Rows.Cast<DataRow>().Single()["C1"]);
                Assert.Equal(250000, D["H16070_T_1_1_1"].C);
                form.TyouhyouShow("H16010_HOJIN", "");
                Application.DoEvents();
                DataGridView grid = form.ActiveMdiChild.Controls.Find("H16010_D_1", true).OfType<DataGridView>().Single();
                Assert.Equal("器具及び備品", grid.Rows[0].Cells["C1"].Value);
                D.Modified = false;
            }
            File.Delete(path);
            File.WriteAllText(UserControlGenkaImport1.COLUMNSETTING_FILENAME, "");
        }

        [Fact]
        public void DepreciationDataWithAWrongAmountIsRefusedBeforeAnythingIsDeleted()
        {
            string path = TempFile("償却方法,種類,取得価額\n定額法,建物,百万円\n");
            DataManager D = NewReturn("H16010 HOJIN");
            D.CreateInitDBRows("H160101", 3);
            using (FormGenkaImport form = new FormGenkaImport(D, LambdaMessages.Create(), Messages()))
                Show(form, f =>
                {
                    f.Controls.Find("textBoxFile", true)[0].Text = path;
                    User.Click(f, "buttonOK");
                    User.Click(f, "buttonCancel");
                });
            File.Delete(path);
            Assert.Equal(new[] { "HOJIN049", "HOJIN051" }, shown);
            Assert.Equal(3, D.T.Tables["H160101"].Rows.Count);
        }
    }
}
