using System.Data;
using System.Linq;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// Brings a return's menu (a MainMenu table) in line with the program's default menu; a row is
    /// known by its ID and KUBUN.
    /// </summary>
    public static class MenuManager
    {
        /// <summary>Removes the rows that the default menu no longer has.</summary>
        public static void DeleteMenuData(DataTable default_, DataTable menu_)
        {
            foreach (DataRow row in menu_.Select().Where(r => Find(default_, r) == null)) menu_.Rows.Remove(row);
        }

        /// <summary>Gives each row the name, level and parent of the default menu; its order and visibility stay.</summary>
        public static void UpdateMenuData(DataTable default_, DataTable menu_)
        {
            foreach (DataRow row in menu_.Rows)
            {
                DataRow template = Find(default_, row);
                if (template != null)
                    foreach (string column in new[] { "MEI", "LEVEL", "PARENT_ID", "PARENT_KUBUN" }) row[column] = template[column];
            }
        }

        /// <summary>Adds the rows of the default menu that the menu lacks.</summary>
        public static void AddMenuData(DataTable default_, DataTable menu_)
        {
            foreach (DataRow template in default_.Select().Where(r => Find(menu_, r) == null))
            {
                DataRow row = menu_.NewRow();
                foreach (DataColumn column in menu_.Columns)
                    if (default_.Columns.Contains(column.ColumnName)) row[column] = template[column.ColumnName];
                menu_.Rows.Add(row);
            }
        }

        private static DataRow Find(DataTable table_, DataRow row_)
        {
            return table_.Rows.Cast<DataRow>().FirstOrDefault(r => r["ID"].ToString() == row_["ID"].ToString() && r["KUBUN"].ToString() == row_["KUBUN"].ToString());
        }
    }
}
