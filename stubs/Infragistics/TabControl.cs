// Stand-in for the Infragistics control library, written from this program's calls: a TabControl strip over the tab pages.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Office2007 }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public class SelectedTabChangedEventArgs : EventArgs { }

    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Never shown: nothing is put on it.</summary>
    public class UltraTabSharedControlsPage : UltraTabPageControl { }

    public class UltraTab
    {
        internal readonly TabPage Header = new TabPage();
        internal UltraTabControl Owner;
        UltraTabPageControl page;
        bool visible = true;

        public UltraTab() { Header.Tag = this; }

        public UltraTabPageControl TabPage { get { return page; } set { page = value; value.Tab = this; } }
        public string Text { get { return Header.Text; } set { Header.Text = value; } }
        public bool Enabled { get; set; } = true;
        public int Index { get { return Owner.Tabs.IndexOf(this); } }
        public bool Selected { get { return Owner?.SelectedTab == this; } set { if (value) Owner.SelectedTab = this; } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.Sync(); } }
    }

    /// <summary>
    /// A strip of tabs (a TabControl without page content) over the page controls, which stay its
    /// own children: it lays them out below the strip and shows only the selected tab's page.
    /// </summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        readonly TabControl strip = new TabControl();
        UltraTab selected;
        bool syncing;

        public UltraTabControl()
        {
            Tabs = new ItemsCollection<UltraTab>((i, t) => { t.Owner = this; Sync(); }, Sync);
            Controls.Add(strip);
            strip.Selecting += (s, e) => e.Cancel = e.TabPage != null && !((UltraTab)e.TabPage.Tag).Enabled;
            strip.SelectedIndexChanged += (s, e) => { if (!syncing && strip.SelectedTab != null) SelectedTab = (UltraTab)strip.SelectedTab.Tag; };
        }

        public ItemsCollection<UltraTab> Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public SerializableSettings TabPageMargins { get; } = new SerializableSettings();
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTab SelectedTab
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                selected = value;
                Show();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs());
            }
        }

        /// <summary>Puts the visible tabs on the strip; a hidden selected tab gives way to the first visible one.</summary>
        internal void Sync()
        {
            syncing = true;
            strip.TabPages.Clear();
            foreach (UltraTab tab in Tabs.Where(t => t.Visible)) strip.TabPages.Add(tab.Header);
            syncing = false;
            UltraTab next = selected != null && selected.Visible && Tabs.Contains(selected) ? selected : Tabs.FirstOrDefault(t => t.Visible);
            if (next != selected) SelectedTab = next;
            else Show();
        }

        void Show()
        {
            syncing = true;
            if (selected != null && selected.Visible) strip.SelectedTab = selected.Header;
            syncing = false;
            foreach (Control c in Controls) if (c is UltraTabPageControl) c.Visible = c == selected?.TabPage;
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabPageControl) e.Control.Visible = e.Control == selected?.TabPage;
        }

        /// <summary>Designer code resumes layout without performing it: the pages are placed once the control is created.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int top = strip.TabCount > 0 ? strip.Font.Height + 2 * strip.Padding.Y + 2 : 0;
            strip.SetBounds(0, 0, Width, top);
            foreach (Control c in Controls) if (c is UltraTabPageControl) c.SetBounds(0, top, Width, Height - top);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
