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

namespace Hand.Fendevio.Tests
{
    public class SchemaCheckTests
    {
        private readonly DataManager D = new DataManager();
        private readonly UltraTree tree = new UltraTree();
        private readonly SchemaCheckClass schema;
        private readonly SchemaIkkatsuCheck check;
        private SchemaErrorClass[] errors;

        /// <summary>A new return, the map beside the program and a menu tree of forms (key ID_KUBUN), checked with plain handlers.</summary>
        public SchemaCheckTests()
        {
            D.NewData();
            schema = SchemaUtility.GetSchemaCheckClass(D);
            check = new SchemaIkkatsuCheck(schema, D, tree);
            check.TyohyoKobetuCheck += (string id, string kubun, ref STargets target) => true;
            check.GetSeqRows += id => D.T.Tables.Cast<DataTable>().Where(t => t.TableName.StartsWith(id)).ToDictionary(t => t.TableName, t => t.Select("", "VIEWIDX"));
            check.GetDatas += (id, row) => new Dictionary<string, DataRow> { { row.Table.TableName, row } };
            check.RowKobetuCheck += (string id, DataRow row, string fields, ref STargets target, bool isIkkatu) => true;
            check.AfterExecute += (reCalc, list) => errors = list;
        }

        private void Menu(params string[] keys)
        {
            UltraTreeNode group = new UltraTreeNode("電子申告", "電子申告");
            tree.Nodes.Add(group);
            foreach (string key in keys) group.Nodes.Add(new UltraTreeNode(key, key.Split('_')[0]));
        }

        internal static DataRow AddRow(DataManager D, string table, string values)
        {
            DataTable dataTable = D.T.Tables[table];
            D.CreateInitDBRows(table, dataTable.Rows.Count + 1);
            DataRow row = dataTable.Select("", "VIEWIDX").Last();
            foreach (string[] value in values.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries).Select(v => v.Split('='))) row[value[0]] = value[1];
            return row;
        }

        private CheckBox[] Pages(FormSchemaCheck form)
        {
            return form.Controls.OfType<GroupBox>().Single().Controls[0].Controls.Cast<CheckBox>().ToArray();
        }

        private bool LocalTaxOffered()
        {
            using (FormSchemaCheck form = new FormSchemaCheck(schema, D, check)) return Pages(form)[1].Enabled;
        }

        [Fact]
        public void DialogOffersLocalTaxOnlyWhileItsConditionsHoldAndChecksThePagesChosen()
        {
            Menu("K01000_KIHON", "CJIGYO_TIHOU");
            Assert.False(LocalTaxOffered());
            D["K01000_T_1_1_40"].SS = "1";
            Assert.True(LocalTaxOffered());
            DataRow office = AddRow(D, "CJIGYO1", "C4=東京都");
            Assert.False(LocalTaxOffered());

            using (FormSchemaCheck form = new FormSchemaCheck(schema, D, check))
            {
                Assert.Equal(new[] { true, false }, Pages(form).Select(p => p.Checked));
                form.Shown += (s, e) => ((Button)form.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }
            Assert.NotEmpty(errors);
            Assert.All(errors, e => Assert.Equal("K01000", e.ID));
            office["C22"] = "131016";
            Assert.True(LocalTaxOffered());
        }

        /// <summary>
        /// Runs 電子申告チェック from the window's menu, starts the check in its dialog and closes the
        /// message that ends it, which it returns (a timer each: a timer does not tick while its
        /// handler waits on a dialog).
        /// </summary>
        private static string CheckFromMenu(FormMain form)
        {
            string message = null;
            using (Timer dialog = new Timer { Interval = 50 })
            using (Timer box = new Timer { Interval = 50 })
            {
                dialog.Tick += (s, e) => Application.OpenForms.OfType<FormSchemaCheck>().Select(f => (Button)f.AcceptButton).FirstOrDefault()?.PerformClick();
                box.Tick += (s, e) =>
                {
                    Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.ContainsKey("labelMain"));
                    if (shown == null) return;
                    message = shown.Controls["labelMain"].Text;
                    ((Button)shown.AcceptButton).PerformClick();
                };
                dialog.Start();
                box.Start();
                MainWindowTests.Click(form, "電子申告チェック");
            }
            return message;
        }

        private static void Jump(UCSchemaError list, string fieldNo)
        {
            DataGridView grid = list.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(t => (DataGridView)t.Controls[0])
                .Single(g => g.Rows.Cast<DataGridViewRow>().Any(r => ((SchemaErrorClass)r.Tag).FieldNo == fieldNo));
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => ((SchemaErrorClass)r.Tag).FieldNo == fieldNo).Index;
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        [Fact]
        public void CheckFromTheMenuListsTheErrorsAndTheirJumpOpensTheFormAtTheField()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataManager D = MainWindowTests.Field<DataManager>(form, "_dataManager");
                Control pane = MainWindowTests.Field<Control>(form, "dockableWindow1");
                UCSchemaError list = MainWindowTests.Field<UCSchemaError>(form, "ucSchemaError");
                Assert.True(MainWindowTests.Field<UltraToolbarsManager>(form, "Toolbars").Tools["DCHECK_DENSHI"].SharedProps.Visible);
                D["K01000_T_1_1_40"].SS = "1";
                D["K01000_T_1_1_27"].SS = "0";
                AddRow(D, "CJIGYO1", "C4=東京都;C5=千代田区;C22=131016");
                AddRow(D, "CJIGYO1", "C4=大阪府;C22=271004");
                AddRow(D, "C060001", "C1=13;C2=東京都;C401=都税事務所");

                Assert.Equal("エラーがあります。\r\n一覧からエラーの項目を確認してください。", CheckFromMenu(form));
                Assert.True(pane.Visible);
                Assert.Equal(new[] { "K01000_T_1_1_27@0", "K01000_T_1_1_31@0", "H01010_T_1_1_1@0", "CJIGYO_D_1_C5@2", "CJIGYO_D_1_C6@1", "H01010_T_1_1_1@0" },
                    list.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().SelectMany(t => ((DataGridView)t.Controls[0]).Rows.Cast<DataGridViewRow>())
                        .Select(r => (SchemaErrorClass)r.Tag).Select(e => e.FieldNo + "@" + e.ViewIdx));

                Jump(list, "CJIGYO_D_1_C5");
                FormMDIBase screen = (FormMDIBase)form.ActiveMdiChild;
                Assert.Equal("CJIGYO_TIHOU", screen.Name);
                Assert.Equal("CJIGYO_D_1_C5", screen.GetActiveFldNo());
                Assert.Equal(2, screen.GetActiveRow()["VIEWIDX"]);
                Jump(list, "K01000_T_1_1_27");
                Assert.Equal("K01000_KIHON", form.ActiveMdiChild.Name);
                Assert.Equal("K01000_T_1_1_27", ((FormMDIBase)form.ActiveMdiChild).GetActiveFldNo());

                foreach (string key in new[] { "K01000_T_1_1_27", "K01000_T_1_1_28", "K01000_T_1_1_29", "K01000_T_1_1_31", "K01000_T_1_1_32", "K01000_T_1_1_33", "H01010_T_1_1_1" })
                    D[key].SS = "1";
                D.T.Tables["CJIGYO1"].Rows[0]["C6"] = "本店";
                D.T.Tables["CJIGYO1"].Rows[1]["C5"] = "大阪市";
                Assert.Equal("エラーはありませんでした。", CheckFromMenu(form));
                Assert.False(pane.Visible);
            }
        }
    }
}
