using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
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
        private bool isReCalc;

        /// <summary>
        /// A new return, the map beside the program and a menu tree of forms (key ID_KUBUN), checked
        /// with handlers wired as FormMain wires its own: C06002's rows are the submission targets
        /// (C060001), each taking the single values of 別表一 (H01010), and only the first office of
        /// CJIGYO must give C6.
        /// </summary>
        public SchemaCheckTests()
        {
            D.NewData();
            schema = SchemaUtility.GetSchemaCheckClass(D);
            check = new SchemaIkkatsuCheck(schema, D, tree);
            check.TyohyoKobetuCheck += (string id, string kubun, ref STargets target) => true;
            check.GetSeqRows += id => D.T.Tables.Cast<DataTable>().Where(t => t.TableName.StartsWith(id == "C06002" ? "C06000" : id))
                .ToDictionary(t => t.TableName, t => t.Select("", "VIEWIDX"));
            check.GetDatas += (id, row) => new Dictionary<string, DataRow> { { row.Table.TableName, row } };
            check.RowKobetuCheck += (string id, DataRow row, string fields, ref STargets target, bool isIkkatu) =>
                id != "C06002" || fields.Contains("_D_") || fields.Contains("H01010");
            check.ChangeDetailItem += (ref Detail detail, DataRow row) =>
            {
                if (detail.Fields == "CJIGYO_D_1_C6") detail.Required = (int)row["VIEWIDX"] == 1 ? STargets.DualRequired : STargets.DualOptional;
            };
            check.AfterExecute += (reCalc, list) =>
            {
                isReCalc = reCalc;
                errors = list;
            };
        }

        private void Menu(params string[] keys)
        {
            UltraTreeNode group = new UltraTreeNode("電子申告", "電子申告");
            tree.Nodes.Add(group);
            foreach (string key in keys) group.Nodes.Add(new UltraTreeNode(key, key.Split('_')[0]));
        }

        private DataRow AddRow(string table, string values)
        {
            DataTable dataTable = D.T.Tables[table];
            D.CreateInitDBRows(table, dataTable.Rows.Count + 1);
            DataRow row = dataTable.Select("", "VIEWIDX").Last();
            foreach (string[] value in values.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries).Select(v => v.Split('='))) row[value[0]] = value[1];
            return row;
        }

        private string[] Found()
        {
            return errors.Select(e => e.FieldNo + "@" + e.ViewIdx).ToArray();
        }

        [Fact]
        public void MissingRequiredFieldIsListedAndFillingItClearsIt()
        {
            Assert.Equal("SchemaMap.txt,1.0", SchemaUtility.GetSchemaFileVersion(D));
            Menu("K01000_KIHON");
            foreach (string key in new[] { "19", "27", "28", "31", "32", "33" }) D["K01000_T_1_1_" + key].SS = "1";
            check.Execute(new[] { "法人税" });
            SchemaErrorClass error = Assert.Single(errors);
            Assert.Equal(new object[] { "法人税", "K01000", "KIHON", "事業年度（自）", "K01000_T_1_1_29", 0 },
                new object[] { error.Page, error.ID, error.Kubun, error.Item, error.FieldNo, error.ViewIdx });
            Assert.False(isReCalc);

            D["K01000_T_1_1_29"].SS = "1";
            check.Execute(new[] { "法人税" });
            Assert.Empty(errors);
        }

        [Fact]
        public void RowsAreCheckedEachAsTheProgramSays()
        {
            Menu("CJIGYO_TIHOU", "C06002_TIHOU");
            AddRow("CJIGYO1", "C4=東京都;C5=千代田区;C22=131016");
            DataRow[] targets = { AddRow("C060001", "C2=東京都;C401=都税事務所"), AddRow("C060001", "C401=府税事務所") };
            check.GetForm += id =>
            {
                if (id == "CJIGYO") D.CreateInitDBRows("CJIGYO1", 2);
                return null;
            };
            check.Execute(new[] { "地方税" });
            Assert.Equal(new[] { "CJIGYO_D_1_C4@2", "CJIGYO_D_1_C5@2", "CJIGYO_D_1_C6@1", "CJIGYO_D_1_C22@2", "C06000_D_1_C2@2", "H01010_T_1_1_1@0", "H01010_T_1_1_1@0" }, Found());
            Assert.Equal(targets, errors.Skip(5).Select(e => e.Row));
            Assert.True(isReCalc);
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
            DataRow office = AddRow("CJIGYO1", "C4=東京都");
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

        [Fact]
        public void ErrorJumpOpensItsFormAtItsField()
        {
            Menu("CJIGYO_TIHOU");
            AddRow("CJIGYO1", "C4=東京都;C5=千代田区;C6=本店;C22=131016");
            AddRow("CJIGYO1", "C4=大阪府;C5=大阪市");
            check.Execute(new[] { "地方税" });
            List<object> opened = new List<object>();
            using (UCSchemaError list = new UCSchemaError())
            {
                list.SetTabPageSetting(schema.ErrorTabPages.ToArray());
                list.SetCellValue += (column, id, row) => (string)row[column == "都道府県名" ? "C4" : "C5"];
                list.TyohyoOpen += (id, kubun, text, fieldNo, viewIdx) => opened.AddRange(new object[] { id, kubun, text, fieldNo, viewIdx });
                list.SetErrorList(errors);
                TabPage page = list.Controls.OfType<TabControl>().Single().SelectedTab;
                DataGridView grid = (DataGridView)page.Controls[0];
                Assert.Equal("地方税（1件）", page.Text);
                Assert.Equal(new object[] { "CJIGYO", "大阪府", "大阪市", "地方公共団体コード" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
            }
            Assert.Equal(new object[] { "CJIGYO", "TIHOU", "CJIGYO", "CJIGYO_D_1_C22", 2 }, opened);
        }
    }
}
