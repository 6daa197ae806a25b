using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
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
        /// Shows the dialog; each window that opens meanwhile is handed to act_ once, and each message
        /// is noted in shown and answered with the button whose ID ends in answer_.
        /// </summary>
        private DialogResult Show(Form dialog_, Action<Form> act_, string answer_ = "OK")
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToList())
                {
                    if (form == dialog_) form.BeginInvoke((Action)(() => act_(form)));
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
                return dialog_.ShowDialog();
            }
            finally
            {
                timer.Stop();
            }
        }

        private static void Click(Form form_, string button_)
        {
            ((Button)form_.Controls.Find(button_, true)[0]).PerformClick();
        }

        [Fact]
        public void AFormSwitchedOffInTheMenuEditorLosesItsData()
        {
            DataManager D = NewReturn("H16010 HOJIN", "H16020 HOJIN", "C06100 TIHOU");
            D["H16010_T_2_1_29"].S = "100";
            D["H16020_T_2_1_32"].S = "200";
            using (FormMenuEdit form = new FormMenuEdit(D.T) { MessageMan = Messages() })
            {
                Assert.Equal(DialogResult.OK, Show(form, f =>
                {
                    f.Controls.Find("HOJIN", true).OfType<DataGridView>().First().Rows[0].Cells[0].Value = false;
                    Click(f, "buttonOK");
                }));
                Assert.Equal(new[] { "HOJIN021" }, shown);
                Assert.True(form.IsHOJINChange);
                Assert.False(form.IsTIHOUChange);
                // 帳票メニューの設定 as the main window applies it
                DataTable old = D.T.Tables["MainMenu"];
                D.T.Tables.Remove("MainMenu");
                D.T.Tables.Add(form.dataSet.Tables["MainMenu"].Copy());
                List<string> deleted = new List<string>();
                MenuUtility.GetDeleteFormList(D, old, deleted);
                D.DeleteFormIdDatas(deleted);
                Assert.Equal(new[] { "H16010" }, deleted);
            }
            Assert.Equal(0, D["H16010_T_2_1_29"].C);
            Assert.Equal(200, D["H16020_T_2_1_32"].C);
        }

        [Fact]
        public void MovingAFormChangesOnlyTheOrderOfItsGroupWithoutAsking()
        {
            DataManager D = NewReturn("H16010 HOJIN", "H16020 HOJIN", "C06100 TIHOU");
            using (FormMenuEdit form = new FormMenuEdit(D.T) { MessageMan = Messages() })
            {
                Assert.Equal(DialogResult.OK, Show(form, f =>
                {
                    Click(f, "buttonDown");
                    Click(f, "buttonOK");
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
                    Click(f, "buttonOK");
                    Click(f, "buttonCancel");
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

        private DataManager ImportXBRL(string content_)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content_);
            DataManager D = NewReturn();
            D.T.Tables["XBRLPL"].Rows.Add("OldItem", "1");
            using (FormXBRLImport form = new FormXBRLImport(D, LambdaMessages.Create(), Messages()))
                Show(form, f =>
                {
                    f.Controls["textBoxFile"].Text = path;
                    Click(f, "buttonOK");
                    if (f.Visible) Click(f, "buttonCancel");
                });
            File.Delete(path);
            return D;
        }

        [Fact]
        public void AnXBRLInstanceFillsTheFinancialStatementsAndAsksForTheirScreen()
        {
            DataManager D = ImportXBRL(Instance);
            DataRow cash = D.T.Tables["XBRLBS"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "CashAndDeposits", "1500000", "1200000", "", "" }, cash.ItemArray);
            Assert.Equal(new object[] { "NetSales", "9000000", "", "", "" }, D.T.Tables["XBRLPL"].Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal("1", D["DZAIMU_T_999_999_999"].S);
        }

        [Fact]
        public void AFileThatIsNoXBRLInstanceIsRefusedAndChangesNothing()
        {
            DataManager D = ImportXBRL("<html><body/></html>");
            Assert.Equal(new[] { "HOJIN035" }, shown);
            Assert.Equal("OldItem", D.T.Tables["XBRLPL"].Rows[0]["ID"]);
            Assert.Equal("", D["DZAIMU_T_999_999_999"].S);
        }

        private DataManager ImportGenka(string csv_)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, csv_);
            File.WriteAllText(UserControlGenkaImport1.COLUMNSETTING_FILENAME, "取得価額\t取得金額\n");
            DataManager D = NewReturn("H16010 HOJIN", "H16070 HOJIN");
            D.CreateInitDBRows("H160101", 3);
            using (FormGenkaImport form = new FormGenkaImport(D, LambdaMessages.Create(), Messages()))
                Show(form, f =>
                {
                    f.Controls.Find("textBoxFile", true)[0].Text = path;
                    Click(f, "buttonOK");
                    if (f.Visible) Click(f, "buttonCancel");
                });
            File.Delete(path);
            File.WriteAllText(UserControlGenkaImport1.COLUMNSETTING_FILENAME, "");
            return D;
        }

        [Fact]
        public void DepreciationDataFillsTheFormsOfItsMethodsInPlaceOfTheirData()
        {
            DataManager D = ImportGenka("償却方法,種類,取得年月日,耐用年数,取得金額,当期償却額\n定額法,器具及び備品,H30.4.1,5,\"1,000,000\",200000\n少額資産,パソコン,H30.5.1,,250000,250000\n");
            Assert.Equal(new[] { "HOJIN049" }, shown);
            DataRow asset = D.T.Tables["H160101"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 1, "器具及び備品", "H30.4.1", 5, 1000000m, 200000m }, new[] { "VIEWIDX", "C1", "C4", "C6", "C7", "C14" }.Select(c => asset[c]));
            Assert.Equal("パソコン", D.T.Tables["H160701"].Rows.Cast<DataRow>().Single()["C1"]);
            Assert.Equal(250000, D["H16070_T_1_1_1"].C);
        }

        [Fact]
        public void DepreciationDataWithAWrongAmountIsRefusedBeforeAnythingIsDeleted()
        {
            DataManager D = ImportGenka("償却方法,種類,取得金額\n定額法,建物,百万円\n");
            Assert.Equal(new[] { "HOJIN049", "HOJIN051" }, shown);
            Assert.Equal(3, D.T.Tables["H160101"].Rows.Count);
        }
    }
}
