/*
 * Tests the e-filing check, both on its own and from the main window. The constructor builds a new
 * return, its schema check and a bulk check over a menu tree, with handlers that pass every form
 * and row. These handlers feed each form the tables whose names start with its ID and keep the
 * error list the check ends with. Menu adds form nodes to that tree, and Pages reads the page
 * checkboxes of the check dialog. The menu test then follows the listed errors back to their
 * screens and fields.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;
using static Hand.Fendevio.Tests.CalculationTests;

namespace Hand.Fendevio.Tests
{
    public class SchemaCheckTests
    {
        private readonly DataManager D = new DataManager();
        private readonly UltraTree tree = new UltraTree();
        private readonly SchemaCheckClass schema;
        private readonly SchemaIkkatsuCheck check;
        /// <summary>
        /// Set only by AfterExecute, so it stays null until a check has run.
        /// </summary>
        private SchemaErrorClass[] errors;

        /// <summary>A new return, the map beside the program and a menu tree of forms (key ID_KUBUN), checked with plain handlers.</summary>
        public SchemaCheckTests()
        {
            D.NewData();
            schema = SchemaUtility.GetSchemaCheckClass(D);
            check = new SchemaIkkatsuCheck(schema, D, tree);
            check.TyohyoKobetuCheck += (string id, string kubun, ref STargets target) => true;
            // Returns every table whose name starts with the form ID, keyed by table name, with
            // its rows sorted by VIEWIDX.
            check.GetSeqRows += id => D.T.Tables.Cast<DataTable>().Where(t => t.TableName.StartsWith(id)).ToDictionary(t => t.TableName, t => t.Select("", "VIEWIDX"));
            // Each row is given as the only data of its own table.
            check.GetDatas += (id, row) => new Dictionary<string, DataRow> { { row.Table.TableName, row } };
            check.RowKobetuCheck += (string id, DataRow row, string fields, ref STargets target, bool isIkkatu) => true;
            check.AfterExecute += (reCalc, list) => errors = list;
        }

        private void Menu(params string[] keys)
        {
            UltraTreeNode group = new UltraTreeNode("電子申告", "電子申告");
            tree.Nodes.Add(group);
            // The node key is the whole key and its text is the part before the first underscore,
            // so K01000_KIHON shows K01000.
            foreach (string key in keys) group.Nodes.Add(new UltraTreeNode(key, key.Split('_')[0]));
        }

        private CheckBox[] Pages(FormSchemaCheck form)
        {
            // Expects exactly one GroupBox whose first control holds only checkboxes; Single and
            // Cast throw otherwise.
            return form.Controls.OfType<GroupBox>().Single().Controls[0].Controls.Cast<CheckBox>().ToArray();
        }

        private bool LocalTaxOffered()
        {
            // A new dialog is built on each call, so the answer follows the data as it is now;
            // page index 1 is the local-tax page.
            using (FormSchemaCheck form = new FormSchemaCheck(schema, D, check)) return Pages(form)[1].Enabled;
        }

        [Fact]
        public void DialogOffersLocalTaxOnlyWhileItsConditionsHoldAndChecksThePagesChosen()
        {
            Menu("K01000_KIHON", "CJIGYO_TIHOU");
            Assert.False(LocalTaxOffered());
            // Setting K01000_T_1_1_40 to 1 is what first makes the local-tax page available.
            D["K01000_T_1_1_40"].SS = "1";
            Assert.True(LocalTaxOffered());
            // An office with a prefecture but no C22 code withdraws the page again.
            DataRow office = AddRow(D, "CJIGYO1", "C4=東京都");
            Assert.False(LocalTaxOffered());

            using (FormSchemaCheck form = new FormSchemaCheck(schema, D, check))
            {
                // Only the first page starts ticked.
                Assert.Equal(new[] { true, false }, Pages(form).Select(p => p.Checked));
                // Pressing the accept button once the dialog shows lets ShowDialog return without
                // anyone at the screen.
                form.Shown += (s, e) => ((Button)form.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }
            Assert.NotEmpty(errors);
            // With only the first page ticked, every error belongs to K01000.
            Assert.All(errors, e => Assert.Equal("K01000", e.ID));
            office["C22"] = "131016";
            Assert.True(LocalTaxOffered());
        }

        /// <summary>Runs 電子申告チェック from the window's menu, starts the check in its dialog and closes the message told that ends it.</summary>
        private static void CheckFromMenu(FormMain form, string told)
        {
            User.Answer(() => MainWindowTests.Click(form, "電子申告チェック"), User.On<FormSchemaCheck>(f => ((Button)f.AcceptButton).PerformClick()), User.Message("LambdaOK", told));
        }

        private static void Jump(UCSchemaError list, string fieldNo)
        {
            // Finds the one tab whose grid has a row tagged with the field; Single throws if no
            // tab or several tabs have it.
            DataGridView grid = list.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(t => (DataGridView)t.Controls[0])
                .Single(g => g.Rows.Cast<DataGridViewRow>().Any(r => ((SchemaErrorClass)r.Tag).FieldNo == fieldNo));
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => ((SchemaErrorClass)r.Tag).FieldNo == fieldNo).Index;
            // OnCellDoubleClick is protected, so reflection raises it as a double-click on the
            // first cell of that row.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        [Fact]
        public void CheckFromTheMenuListsTheErrorsAndTheirJumpOpensTheFormAtTheField()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = User.Data(form);
                Control pane = MainWindowTests.Field<Control>(form, "dockableWindow1");
                UCSchemaError list = MainWindowTests.Field<UCSchemaError>(form, "ucSchemaError");
                Assert.True(MainWindowTests.Field<UltraToolbarsManager>(form, "Toolbars").Tools["DCHECK_DENSHI"].SharedProps.Visible);
                D["K01000_T_1_1_40"].SS = "1";
                D["K01000_T_1_1_27"].SS = "0";
                // Only the Osaka row lacks C5, and neither row has C6.
                AddRow(D, "CJIGYO1", "C4=東京都;C5=千代田区;C22=131016");
                AddRow(D, "CJIGYO1", "C4=大阪府;C22=271004");
                AddRow(D, "C060001", "C1=13;C2=東京都;C401=都税事務所");

                CheckFromMenu(form, "エラーがあります。\r\n一覧からエラーの項目を確認してください。");
                Assert.True(pane.Visible);
                // Top fields carry ViewIdx 0 and detail fields the VIEWIDX of their row;
                // H01010_T_1_1_1 is listed on two tabs.
                Assert.Equal(new[] { "K01000_T_1_1_27@0", "K01000_T_1_1_31@0", "H01010_T_1_1_1@0", "CJIGYO_D_1_C5@2", "CJIGYO_D_1_C6@1", "H01010_T_1_1_1@0" },
                    list.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().SelectMany(t => ((DataGridView)t.Controls[0]).Rows.Cast<DataGridViewRow>())
                        .Select(r => (SchemaErrorClass)r.Tag).Select(e => e.FieldNo + "@" + e.ViewIdx));

                Jump(list, "CJIGYO_D_1_C5");
                FormMDIBase screen = (FormMDIBase)form.ActiveMdiChild;
                Assert.Equal("CJIGYO_TIHOU", screen.Name);
                Assert.Equal("CJIGYO_D_1_C5", screen.GetActiveFldNo());
                // The jump lands on VIEWIDX 2, the office row without C5.
                Assert.Equal(2, screen.GetActiveRow()["VIEWIDX"]);
                Jump(list, "K01000_T_1_1_27");
                Assert.Equal("K01000_KIHON", form.ActiveMdiChild.Name);
                Assert.Equal("K01000_T_1_1_27", ((FormMDIBase)form.ActiveMdiChild).GetActiveFldNo());

                // Filling every flagged field and the missing office items leaves the second check
                // nothing to report.
                foreach (string key in new[] { "K01000_T_1_1_27", "K01000_T_1_1_28", "K01000_T_1_1_29", "K01000_T_1_1_31", "K01000_T_1_1_32", "K01000_T_1_1_33", "H01010_T_1_1_1" })
                    D[key].SS = "1";
                D.T.Tables["CJIGYO1"].Rows[0]["C6"] = "本店";
                D.T.Tables["CJIGYO1"].Rows[1]["C5"] = "大阪市";
                CheckFromMenu(form, "エラーはありませんでした。");
                // A check with no errors hides the pane that the first check showed.
                Assert.False(pane.Visible);
            }
        }
    }
}
