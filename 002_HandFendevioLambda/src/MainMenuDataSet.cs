using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The menu of forms (帳票): table MainMenu, one row per form and group (KUBUN), keyed by ID and
    /// KUBUN. MEI is the form's name, VISIBLE whether it is in the menu, SORT its place; a form of
    /// LEVEL 1 has no parent (PARENT_ID, PARENT_KUBUN empty).
    /// </summary>
    public class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet()
        {
            DataSetName = "MainMenuDataSet";
            Tables.Add(MainMenu);
        }

        public MainMenuDataTable MainMenu { get; } = new MainMenuDataTable();

        public class MainMenuDataTable : DataTable
        {
            public MainMenuDataTable() : base("MainMenu")
            {
                foreach (string name in new[] { "ID", "KUBUN", "MEI", "PARENT_ID", "PARENT_KUBUN" }) Columns.Add(name, typeof(string)).DefaultValue = "";
                Columns.Add("VISIBLE", typeof(bool)).DefaultValue = true;
                Columns.Add("LEVEL", typeof(int)).DefaultValue = 1;
                Columns.Add("SORT", typeof(int)).DefaultValue = 0;
                PrimaryKey = new[] { Columns["ID"], Columns["KUBUN"] };
                // A value that the XML leaves out is the column's default.
                RowChanged += (s, e) => { if (e.Action == DataRowAction.Add) foreach (DataColumn c in Columns) if (e.Row.IsNull(c)) e.Row[c] = c.DefaultValue; };
            }

            public MainMenuRow FindByIDKUBUN(string ID, string KUBUN)
            {
                return (MainMenuRow)Rows.Find(new object[] { ID, KUBUN });
            }

            protected override Type GetRowType()
            {
                return typeof(MainMenuRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MainMenuRow(builder);
            }
        }

        public class MainMenuRow : DataRow
        {
            internal MainMenuRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string MEI
            {
                get { return (string)this["MEI"]; }
                set { this["MEI"] = value; }
            }
        }
    }
}
