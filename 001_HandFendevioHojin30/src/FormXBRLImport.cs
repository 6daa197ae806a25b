/*
 * Loads an XBRL instance with LINQ to XML, turns its facts into rows of an in-memory items table
 * shown in a grid, and copies those rows into the statement tables on import. ReadFile indexes the
 * contexts by id. It ranks the distinct dates of duration and instant contexts separately and
 * keeps only the facts of the two latest dates of their kind. In the grid only the statement
 * column is editable. On import every statement table is cleared before the rows are added, so
 * each import replaces what was there, and the file is read first if nothing has been read yet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 財務諸表のインポート: reads the facts of an XBRL instance, one item an element (with the members
    /// of a dimensional context), its value of the latest period as Value and of the period before
    /// as PrevValue. Each item is offered for the statement its context implies (an instant: 貸借対照表,
    /// a dimension: 株主資本等変動計算書, else 損益計算書), which the user may change, and the import
    /// replaces the rows of the tables XBRLBS, XBRLPL, XBRLSC and XBRLSE; it sets DZAIMU_T_999_999_999
    /// to "1" so that the main window opens 財務諸表.
    /// </summary>
    public class FormXBRLImport : Form
    {
        /// <summary>
        /// The XBRL 2.1 instance namespace, which qualifies the root element and the context,
        /// instant and endDate elements.
        /// </summary>
        private static readonly XNamespace xbrli = "http://www.xbrl.org/2003/instance";
        /// <summary>
        /// Each pair is a table name and its caption; the grid's combo offers these, and import
        /// clears all four tables.
        /// </summary>
        internal static readonly KeyValuePair<string, string>[] statements =
        {
            new KeyValuePair<string, string>("XBRLBS", "貸借対照表"), new KeyValuePair<string, string>("XBRLPL", "損益計算書"),
            new KeyValuePair<string, string>("XBRLSC", "製造原価報告書"), new KeyValuePair<string, string>("XBRLSE", "株主資本等変動計算書"),
        };
        private readonly DataManager D;
        private readonly MessageManager messageManagerKobetu;
        /// <summary>
        /// One row per item, all columns strings. TABLE holds a table name, ID holds the element
        /// name with any members, and Value and PrevValue hold the text of the facts.
        /// </summary>
        private readonly DataTable items = new DataTable();
        private readonly TextBox textBoxFile = new TextBox { Name = "textBoxFile", Location = new Point(8, 10), Width = 380 };
        private readonly Button buttonBrowse = new Button { Name = "buttonBrowse", Text = "参照", Location = new Point(396, 8) };
        private readonly Button buttonRead = new Button { Name = "buttonRead", Text = "読込", Location = new Point(476, 8) };
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Location = new Point(8, 40), Size = new Size(544, 340), AutoGenerateColumns = false, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, RowHeadersVisible = false,
        };
        private readonly Button buttonOK = new Button { Name = "buttonOK", Text = "インポート", Location = new Point(396, 392) };
        private readonly Button buttonCancel = new Button { Name = "buttonCancel", Text = "キャンセル", Location = new Point(476, 392), DialogResult = DialogResult.Cancel };

        public FormXBRLImport(DataManager dataManager_, MessageManager messageManagerLambda_, MessageManager messageManagerKobetu_)
        {
            D = dataManager_;
            messageManagerKobetu = messageManagerKobetu_;
            Text = "財務諸表－インポート";
            ClientSize = new Size(560, 424);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            foreach (string column in new[] { "TABLE", "ID", "Value", "PrevValue" }) items.Columns.Add(column);
            // ValueMember is the table name, so the cell stores e.g. XBRLBS while showing 貸借対照表.
            grid.Columns.Add(new DataGridViewComboBoxColumn { DataPropertyName = "TABLE", HeaderText = "帳票名", DataSource = statements, ValueMember = "Key", DisplayMember = "Value", Width = 150 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ID", HeaderText = "科目名", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Value", HeaderText = "金額(当期)", ReadOnly = true, Width = 100 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PrevValue", HeaderText = "金額(前期)", ReadOnly = true, Width = 100 });
            grid.DataSource = items;
            Controls.AddRange(new Control[] { textBoxFile, buttonBrowse, buttonRead, grid, buttonOK, buttonCancel });
            CancelButton = buttonCancel;
            buttonRead.Click += (s, e) => ReadFile();
            buttonBrowse.Click += (s, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "XBRLファイル (*.xbrl;*.xml)|*.xbrl;*.xml|すべてのファイル (*.*)|*.*" })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK) return;
                    textBoxFile.Text = dialog.FileName;
                    // Picking a file reads it at once.
                    ReadFile();
                }
            };
            buttonOK.Click += buttonOK_Click;
        }

        /// <summary>Shows the items of the file; on an error, a message and no items.</summary>
        private bool ReadFile()
        {
            string path = textBoxFile.Text.Trim();
            // Rows are cleared first, so any failure below leaves the grid empty.
            items.Rows.Clear();
            if (path == "")
            {
                messageManagerKobetu.MessageShow("HOJIN033");
                return false;
            }
            try
            {
                // A malformed document throws XmlException and an unreadable file throws an IO
                // exception; both are caught below.
                XElement root = XDocument.Load(path).Root;
                if (root.Name != xbrli + "xbrl")
                {
                    messageManagerKobetu.MessageShow("HOJIN035", new[] { path, "XBRLインスタンスではありません。" });
                    return false;
                }
                // For each context, Instant is true if it has any instant element, and Date is the
                // last instant or endDate in document order. Members joins the local part after
                // the last colon of each explicitMember, e.g. a:B and c:D give "B,D".
                var contexts = root.Elements(xbrli + "context").Select(c => new
                {
                    Id = (string)c.Attribute("id"),
                    Instant = c.Descendants(xbrli + "instant").Any(),
                    Date = (string)c.Descendants().LastOrDefault(d => d.Name == xbrli + "instant" || d.Name == xbrli + "endDate"),
                    Members = string.Join(",", c.Descendants().Where(d => d.Name.LocalName == "explicitMember").Select(d => d.Value.Split(':').Last())),
                }).ToDictionary(c => c.Id);
                // 当期・前期: the latest and the next date of the contexts of each kind (instant or period)
                Func<bool, string[]> dates = instant => contexts.Values.Where(c => c.Instant == instant).Select(c => c.Date).Distinct().OrderByDescending(d => d, StringComparer.Ordinal).ToArray();
                // Index 0 ranks duration contexts and index 1 ranks instant contexts, latest
                // first; dates written as yyyy-mm-dd sort by ordinal comparison in time order.
                string[][] periods = { dates(false), dates(true) };
                foreach (XElement fact in root.Elements().Where(f => f.Attribute("contextRef") != null && contexts.ContainsKey((string)f.Attribute("contextRef"))))
                {
                    var context = contexts[(string)fact.Attribute("contextRef")];
                    // Position 0 is the latest date (当期) and 1 the date before (前期); older facts
                    // are skipped. The date is always found, because the list is built from the
                    // same contexts.
                    int period = Array.IndexOf(periods[context.Instant ? 1 : 0], context.Date);
                    if (period > 1) continue;
                    // The element name alone for a plain context, e.g. Sales, or with its members,
                    // e.g. Sales[B,D], so each combination of members is its own item.
                    string id = fact.Name.LocalName + (context.Members == "" ? "" : "[" + context.Members + "]");
                    // Reuses the row of an ID already seen so both periods of one item share a
                    // row. A new row defaults to XBRLSE when the context has members, XBRLBS when
                    // it is an instant and XBRLPL otherwise; XBRLSC is only ever chosen by the
                    // user.
                    DataRow item = items.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["ID"] == id)
                        ?? items.Rows.Add(context.Members != "" ? "XBRLSE" : context.Instant ? "XBRLBS" : "XBRLPL", id, "", "");
                    // When two facts give the same ID and period, the later one in the document
                    // wins.
                    item[period == 0 ? "Value" : "PrevValue"] = fact.Value.Trim();
                }
                // A valid instance with no usable facts is reported as an error and returns false.
                if (items.Rows.Count == 0) messageManagerKobetu.MessageShow("HOJIN035", new[] { path, "インポートする項目がありません。" });
                return items.Rows.Count > 0;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // A missing file is covered here too, since FileNotFoundException is an
                // IOException.
                messageManagerKobetu.MessageShow("HOJIN034", new[] { path, ex.Message });
            }
            catch (XmlException ex)
            {
                messageManagerKobetu.MessageShow("HOJIN036", new[] { path, ex.Message });
            }
            return false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits a statement still being chosen in the combo, so the row has its final TABLE.
            grid.EndEdit();
            // Lets OK read the file when 読込 was never pressed; a failed read has already shown its
            // message.
            if (items.Rows.Count == 0 && !ReadFile()) return;
            // All four tables are emptied, so a statement with no rows in the file ends up empty.
            foreach (KeyValuePair<string, string> statement in statements) D.T.Tables[statement.Key].Rows.Clear();
            foreach (DataRow item in items.Rows)
            {
                // Under Mono the statement chosen in the grid comes back as its name, not its table.
                DataRow row = D.T.Tables[statements.First(s => s.Key == (string)item["TABLE"] || s.Value == (string)item["TABLE"]).Key].NewRow();
                // TABLE only chooses the destination table; the three copied columns must exist in
                // each statement table.
                foreach (string column in new[] { "ID", "Value", "PrevValue" }) row[column] = item[column];
                row.Table.Rows.Add(row);
            }
            D["DZAIMU_T_999_999_999"].SS = "1";
            D.Modified = true;
            // The import button has no DialogResult of its own, so the dialog stays open whenever
            // the code above returns early.
            DialogResult = DialogResult.OK;
        }
    }
}
