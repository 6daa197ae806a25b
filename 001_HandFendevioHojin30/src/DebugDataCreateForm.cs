/*
 * Lists every MainMenu row as a checkable item, and on 作成 fills the checked forms and then closes.
 * Filling runs with the data manager's events off, so single assignments trigger no calculation.
 * CalculateMain.AllExecute then runs once over everything, and the data is marked modified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// ＤＢデータ作成: fills the chosen forms of the return's menu with amounts for trying the
    /// program: each amount among their single values and in five rows of each of their detail
    /// tables. The calculations then run over the whole return.
    /// </summary>
    public class DebugDataCreateForm : Form
    {
        /// <summary>
        /// Number of detail rows made in each detail table; the VIEWIDX filter in Create relies on
        /// the same value.
        /// </summary>
        private const int DetailRows = 5;
        private readonly DataManager D;
        private readonly CheckedListBox listForms = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, Name = "listForms" };

        public DebugDataCreateForm(DataManager dataManager_)
        {
            D = dataManager_;
            Text = "ＤＢデータ作成";
            ClientSize = new Size(480, 520);
            // Each item is ID and MEI joined by a space, and the 作成 handler splits on spaces to
            // get the ID back, so an ID must contain no space.
            foreach (DataRow row in D.T.Tables["MainMenu"].Rows) listForms.Items.Add(row["ID"] + " " + row["MEI"]);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            FormBase.AddButton(buttons, "全選択", () => { for (int i = 0; i < listForms.Items.Count; i++) listForms.SetItemChecked(i, true); }, "buttonAll").Dock = DockStyle.Right;
            FormBase.AddButton(buttons, "作成", () =>
            {
                Create(listForms.CheckedItems.Cast<string>().Select(item => item.Split(' ')[0]));
                Close();
            }, "buttonCreate").Dock = DockStyle.Right;
            FormBase.AddButton(buttons, "閉じる", Close, "buttonClose").Dock = DockStyle.Right;
            Controls.Add(listForms);
            Controls.Add(buttons);
        }

        private void Create(IEnumerable<string> formIds_)
        {
            // A fixed seed gives the same amounts on every run on the same runtime.
            Random random = new Random(1);
            bool invokeEvent = D.InvokeEvent;
            // The previous value is kept and restored in finally, so an exception while filling
            // does not leave events switched off.
            D.InvokeEvent = false;
            try
            {
                foreach (string id in formIds_)
                {
                    foreach (KeyValuePair<string, Type> field in DataManager.GetFields(id).Where(f => f.Value == typeof(decimal)))
                    {
                        // random.Next(1, 1000) returns 1 to 999, so every amount is a whole
                        // thousand from 1,000 to 999,000.
                        D[field.Key].C = random.Next(1, 1000) * 1000m;
                    }
                    foreach (DataTable table in D.DetailTables(id))
                    {
                        // Rows are created first so the Select below finds those with VIEWIDX 1 to
                        // 5; only decimal columns whose names start with C are filled.
                        D.CreateInitDBRows(table.TableName, DetailRows);
                        foreach (DataRow row in table.Select("VIEWIDX <= " + DetailRows))
                            foreach (DataColumn column in table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(decimal) && c.ColumnName.StartsWith("C")))
                                row[column] = random.Next(1, 1000) * 1000m;
                    }
                }
            }
            finally
            {
                D.InvokeEvent = invokeEvent;
            }
            CalculateMain.AllExecute(D, EventArgs.Empty);
            D.Modified = true;
        }
    }
}
