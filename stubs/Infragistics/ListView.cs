// Stand-in for the Infragistics control library, written from this program's calls: the list view is a ListView in details view.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { Details }

    /// <summary>The main column is the first column; the sub-item columns follow it.</summary>
    public class UltraListView : ListView, ISupportInitialize
    {
        Appearance appearance;

        public UltraListView()
        {
            base.View = System.Windows.Forms.View.Details;
            Columns.Add(MainColumn);
            SubItemColumns = new ItemsCollection<UltraListViewSubItemColumn>((i, c) => Columns.Insert(i + 1, c), () => { });
            ItemSettings = new UltraListViewItemSettings(this);
            ViewSettingsDetails = new UltraListViewDetailsSettings(this);
        }

        public Appearance Appearance { get { return appearance; } set { appearance = value?.On(this); } }
        public UltraListViewMainColumn MainColumn { get; } = new UltraListViewMainColumn();
        public ItemsCollection<UltraListViewSubItemColumn> SubItemColumns { get; }
        public UltraListViewItemSettings ItemSettings { get; }
        public UltraListViewDetailsSettings ViewSettingsDetails { get; }
        public new UltraListViewStyle View { get; set; }

        /// <summary>
        /// This stub always reads Solid and gives a fixed single border whatever is set, unlike
        /// Infragistics, where the property keeps the style set.
        /// </summary>
        public new UIElementBorderStyle BorderStyle
        {
            get { return UIElementBorderStyle.Solid; }
            set { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraListViewItemSettings
    {
        readonly ListView view;
        internal UltraListViewItemSettings(ListView view) { this.view = view; }
        public DefaultableBoolean AllowEdit
        {
            get { return view.LabelEdit ? DefaultableBoolean.True : DefaultableBoolean.False; }
            set { view.LabelEdit = value == DefaultableBoolean.True; }
        }
    }

    public class UltraListViewDetailsSettings
    {
        readonly ListView view;
        internal UltraListViewDetailsSettings(ListView view) { this.view = view; }
        public bool FullRowSelect { get { return view.FullRowSelect; } set { view.FullRowSelect = value; } }
    }

    /// <summary>Shows its Text where it is given as an item's value.</summary>
    public class UltraListViewMainColumn : ColumnHeader
    {
        public override string ToString() { return Text; }
    }

    public class UltraListViewSubItemColumn : ColumnHeader
    {
        public UltraListViewSubItemColumn(string key) { Name = key; }
        public string Key { get { return Name; } set { Name = value; } }
    }

    public class UltraListViewSubItem
    {
        public object Value { get; set; }
    }

    public class UltraListViewItem : ListViewItem
    {
        public UltraListViewItem(object value, UltraListViewSubItem[] subItems) : base(Convert.ToString(value))
        {
            foreach (UltraListViewSubItem subItem in subItems) SubItems.Add(Convert.ToString(subItem.Value));
        }

        /// <summary>Settings only.</summary>
        public Appearance Appearance { get; } = new Appearance();
    }
}
