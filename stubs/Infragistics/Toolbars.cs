// Stand-in for the Infragistics control library, written from this program's calls: each toolbar is a ToolStrip on the manager's form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        /// <summary>
        /// This stub drops the list tool item, unlike Infragistics, whose event arguments expose
        /// it.
        /// </summary>
        public ToolClickEventArgs(ToolBase tool, ListToolItem listToolItem) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class ListToolItem { }

    public class ToolbarSettings
    {
        public DefaultableBoolean ShowToolTips { get; set; }
    }

    /// <summary>The state of a tool, reaching each item that shows it.</summary>
    public class SharedProps
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        bool visible = true, enabled = true;
        string caption;

        public string Caption { get { return caption; } set { caption = value; Items.ForEach(i => i.Text = value); } }
        public bool Visible { get { return visible; } set { visible = value; Items.ForEach(i => i.Available = value); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Items.ForEach(i => i.Enabled = value); } }
    }

    public class ToolBase
    {
        public ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();

        /// <summary>A button on a toolbar, an item in a menu.</summary>
        internal virtual ToolStripItem NewItem(UltraToolbarsManager manager, bool inMenu)
        {
            ToolStripItem item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            item.Click += (s, e) => manager.OnToolClick(this);
            return Shown(item);
        }

        internal ToolStripItem Shown(ToolStripItem item)
        {
            item.Text = SharedProps.Caption ?? Key;
            item.Available = SharedProps.Visible;
            item.Enabled = SharedProps.Enabled;
            SharedProps.Items.Add(item);
            return item;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>A menu of tools: each stands for the manager's tool of the same key.</summary>
    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public Collection<ToolBase> Tools { get; } = new Collection<ToolBase>();

        internal override ToolStripItem NewItem(UltraToolbarsManager manager, bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            foreach (ToolBase tool in Tools) item.DropDownItems.Add(manager.Resolve(tool).NewItem(manager, true));
            return Shown(item);
        }
    }

    public class ToolbarsManagerCollection<T> : KeyedCollection<string, T>
    {
        readonly Func<T, string> key;
        readonly Action<T> added;
        readonly Action changed;
        internal ToolbarsManagerCollection(Func<T, string> key, Action<T> added, Action changed) { this.key = key; this.added = added; this.changed = changed; }
        protected override string GetKeyForItem(T item) { return key(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); added(item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public class UltraToolbar
    {
        internal readonly ToolStrip Strip = new ToolStrip { Dock = DockStyle.Top };
        internal UltraToolbarsManager Manager;
        bool visible = true;

        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ItemsCollection<ToolBase>((i, t) => Manager?.Changed(), () => Manager?.Changed());
        }

        public string Key { get; }
        /// <summary>Each stands for the manager's tool of the same key.</summary>
        public ItemsCollection<ToolBase> Tools { get; }
        public bool Visible { get { return visible; } set { visible = value; Strip.Visible = value; } }
    }

    /// <summary>
    /// Shows its toolbars as tool strips on DockWithinContainer, rebuilt whenever a tool or toolbar
    /// is added or removed outside BeginInit/EndInit and BeginUpdate/EndUpdate.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        Control container;
        int updating;

        public UltraToolbarsManager()
        {
            Tools = new ToolbarsManagerCollection<ToolBase>(t => t.Key, t => { }, Changed);
            Toolbars = new ToolbarsManagerCollection<UltraToolbar>(b => b.Key, b => b.Manager = this, Changed);
        }

        public ToolbarsManagerCollection<ToolBase> Tools { get; }
        public ToolbarsManagerCollection<UltraToolbar> Toolbars { get; }
        public SerializableSettings MenuSettings { get; } = new SerializableSettings();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public event ToolClickEventHandler ToolClick;

        public Control DockWithinContainer { get { return container; } set { container = value; Changed(); } }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { updating--; Changed(); }
        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        internal void OnToolClick(ToolBase tool) { ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null)); }

        internal ToolBase Resolve(ToolBase tool) { return Tools.Contains(tool.Key) ? Tools[tool.Key] : tool; }

        internal void Changed()
        {
            if (updating > 0 || container == null) return;
            foreach (ToolBase tool in Tools.Concat(Toolbars.SelectMany(b => b.Tools))) tool.SharedProps.Items.Clear();
            foreach (UltraToolbar bar in Toolbars.Reverse())
            {
                bar.Strip.Items.Clear();
                bar.Strip.ShowItemToolTips = ToolbarSettings.ShowToolTips != DefaultableBoolean.False;
                foreach (ToolBase tool in bar.Tools) bar.Strip.Items.Add(Resolve(tool).NewItem(this, false));
                if (bar.Strip.Parent != container) container.Controls.Add(bar.Strip);
                bar.Strip.SendToBack();
            }
        }
    }
}
