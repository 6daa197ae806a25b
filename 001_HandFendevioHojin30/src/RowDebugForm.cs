using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// RowDataMonitor: the rows of the return behind a screen, a tab for each table: the form's
    /// single values (rows of HASH, by key) and each of its detail tables (by VIEWIDX).
    /// </summary>
    public class RowDebugForm : Form
    {
        public RowDebugForm(FormMDIBase mdi_)
        {
            string id = mdi_.Name.Split('_')[0];
            DataSet T = mdi_.D.T;
            Text = "RowDataMonitor - " + mdi_.Text;
            ClientSize = new Size(900, 600);
            TabControl tabs = new TabControl { Dock = DockStyle.Fill, Name = "tabControlRows" };
            Controls.Add(tabs);
            AddTable(tabs, new DataView(T.Tables[DataManager.HASH], "KEY LIKE '" + id + "_*'", "KEY", DataViewRowState.CurrentRows));
            foreach (DataTable table in mdi_.D.DetailTables(id)) AddTable(tabs, new DataView(table, "", "VIEWIDX", DataViewRowState.CurrentRows));
        }

        private static void AddTable(TabControl tabs_, DataView rows_)
        {
            TabPage page = new TabPage(rows_.Table.TableName + " (" + rows_.Count + ")");
            page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = rows_, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false });
            tabs_.TabPages.Add(page);
        }
    }
}
