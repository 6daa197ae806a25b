using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>
    /// The bulk e-filing check: walks the forms shown in the menu tree (node keys ID_KUBUN) that the
    /// schema map names and lists each required item left empty. The program decides through the
    /// events which forms and rows are filed and how an item of a row is required.
    /// </summary>
    public class SchemaIkkatsuCheck
    {
        public delegate bool InvokeTyohyoKobetuCheck(string ID_, string kubun_, ref STargets target_);
        public delegate FormMDIBase InvokeGetForm(string ID_);
        public delegate bool InvokeRowKobetuCheck(string ID_, DataRow row_, string fields_, ref STargets target_, bool isIkkatu_);
        public delegate void InvokeChangeDetailItem(ref Detail detail_, DataRow row_);
        public delegate Dictionary<string, DataRow[]> InvokeGetSeqRows(string ID_);
        public delegate Dictionary<string, DataRow> InvokeGetDatas(string ID_, DataRow row_);
        public delegate void InvokeAfterExecute(bool isReCalc_, SchemaErrorClass[] errorList_);

        /// <summary>Whether the form is filed (checked).</summary>
        public event InvokeTyohyoKobetuCheck TyohyoKobetuCheck;
        /// <summary>A new screen of the form; the check reads the return's data and asks for none.</summary>
        public event InvokeGetForm GetForm;
        /// <summary>Whether the row is checked for the item of these fields.</summary>
        public event InvokeRowKobetuCheck RowKobetuCheck;
        /// <summary>Changes how an item is required in a row.</summary>
        public event InvokeChangeDetailItem ChangeDetailItem;
        /// <summary>The repeated rows of a form by table.</summary>
        public event InvokeGetSeqRows GetSeqRows;
        /// <summary>The rows (by table) whose values belong to the row checked.</summary>
        public event InvokeGetDatas GetDatas;
        /// <summary>After a check: whether data changed meanwhile, and the errors.</summary>
        public event InvokeAfterExecute AfterExecute;

        private readonly SchemaCheckClass schema;
        private readonly DataManager D;
        private readonly UltraTree tree;

        public SchemaIkkatsuCheck(SchemaCheckClass schema_, DataManager dataManager_, UltraTree tree_)
        {
            schema = schema_;
            D = dataManager_;
            tree = tree_;
        }

        /// <summary>The pages of the last check.</summary>
        public string[] Pages { get; private set; } = new string[0];

        /// <summary>Checks the forms of these pages and hands the errors to AfterExecute.</summary>
        public void Execute(string[] pages_)
        {
            Pages = pages_;
            List<SchemaErrorClass> errors = new List<SchemaErrorClass>();
            bool changed = false;
            DataRowChangeEventHandler onChange = (s, e) => changed = true;
            DataTable[] tables = D.T.Tables.Cast<DataTable>().ToArray();
            foreach (DataTable table in tables) table.RowChanged += onChange;
            try
            {
                foreach (UltraTreeNode node in MenuNodes(tree.Nodes))
                {
                    string[] key = node.Name.Split('_');
                    SchemaForm form;
                    STargets target = STargets.Required;
                    if (key.Length != 2 || !schema.Forms.TryGetValue(key[0], out form) || !pages_.Contains(form.Page)
                        || !TyohyoKobetuCheck(key[0], key[1], ref target)) continue;
                    DataRow[] rows = GetSeqRows(key[0]).Values.SelectMany(r => r).ToArray();
                    foreach (Detail detail in form.Details)
                    {
                        string[] detailTables = detail.Fields.Split(';').Select(SchemaUtility.TableColumn).Where(tc => tc != null).Select(tc => tc[0]).ToArray();
                        if (!form.IsRows && detailTables.Length == 0)
                        {
                            Check(detail, null, null);
                            continue;
                        }
                        foreach (DataRow row in rows)
                        {
                            Dictionary<string, DataRow> datas = GetDatas(key[0], row);
                            if (detailTables.Length > 0 && !detailTables.Any(datas.ContainsKey) || !RowKobetuCheck(key[0], row, detail.Fields, ref target, true)) continue;
                            Detail rowDetail = detail.Copy();
                            ChangeDetailItem?.Invoke(ref rowDetail, row);
                            Check(rowDetail, row, datas);
                        }
                    }

                    // A required item with a field not filled is an error at its first such field.
                    void Check(Detail detail_, DataRow row_, Dictionary<string, DataRow> datas_)
                    {
                        if (detail_.Required != STargets.Required && detail_.Required != STargets.DualRequired) return;
                        string empty = detail_.Fields.Split(';').FirstOrDefault(f => f != "" && !DataManager.IsFilled(SchemaUtility.Value(D, f, datas_)));
                        if (empty != null)
                            errors.Add(new SchemaErrorClass
                            {
                                Page = form.Page, ID = key[0], Kubun = key[1], Text = node.Text, Item = detail_.Item, FieldNo = empty, Row = row_,
                                ViewIdx = SchemaUtility.TableColumn(empty) != null ? Convert.ToInt32(row_["VIEWIDX"]) : 0,
                            });
                    }
                }
            }
            finally
            {
                foreach (DataTable table in tables) table.RowChanged -= onChange;
            }
            AfterExecute?.Invoke(changed, errors.ToArray());
        }

        private static IEnumerable<UltraTreeNode> MenuNodes(TreeNodesCollection nodes_)
        {
            return nodes_.Where(n => n.Visible).SelectMany(n => new[] { n }.Concat(MenuNodes(n.Nodes)));
        }
    }
}
