// Stand-in for the Infragistics control library, written from this program's calls: each control is the nearest Windows Forms one.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum ToolTipImage { Default }
    public enum GradientStyle { Vertical, VerticalWithGlassLeft50, GlassTop37 }
    public enum UIElementButtonStyle { Office2007RibbonButton }
    public enum UIElementBorderStyle { Solid }

    /// <summary>A collection that tells its owner of each item put in and of each other change.</summary>
    public class ItemsCollection<T> : Collection<T>
    {
        readonly Action<int, T> inserted;
        readonly Action changed;
        internal ItemsCollection(Action<int, T> inserted, Action changed) { this.inserted = inserted; this.changed = changed; }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); inserted(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public class SerializableSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>
    /// Colours, bold face, size and text alignment put on each control it is set on (also after
    /// the control's font changes); the gradient and image are kept as settings.
    /// </summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public FontData FontData { get; } = new FontData();
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public object Image { get; set; }

        internal Appearance On(Control c)
        {
            ApplyTo(c);
            c.FontChanged += (s, e) => ApplyTo(c);
            return this;
        }

        void ApplyTo(Control c)
        {
            if (!BackColor.IsEmpty) c.BackColor = BackColor;
            if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
            Font f = c.Font;
            FontStyle style = FontData.BoldAsString == "True" ? f.Style | FontStyle.Bold : f.Style;
            float size = FontData.SizeInPoints > 0 ? FontData.SizeInPoints : f.SizeInPoints;
            if (style != f.Style || size != f.SizeInPoints) c.Font = new Font(f.FontFamily, size, style, GraphicsUnit.Point, f.GdiCharSet);
            int h = Array.IndexOf(new[] { "Left", "Center", "Right" }, TextHAlignAsString);
            int v = Array.IndexOf(new[] { "Top", "Middle", "Bottom" }, TextVAlignAsString);
            Label label = c as Label;
            if (label != null && (h >= 0 || v >= 0)) label.TextAlign = (ContentAlignment)((1 << Math.Max(h, 0)) << 4 * Math.Max(v, 0));
        }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
    }

    public class UltraLabel : Label
    {
        Appearance appearance;
        public Appearance Appearance { get { return appearance; } set { appearance = value?.On(this); } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        /// <summary>
        /// Only stored in this stub, unlike Infragistics, where false keeps the application styling
        /// off the label.
        /// </summary>
        public bool UseAppStyling { get; set; }

        /// <summary>Width is the left and right padding, Height the top and bottom.</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); }
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        Appearance appearance;
        public Appearance Appearance { get { return appearance; } set { appearance = value?.On(this); } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        /// <summary>
        /// This stub drops the image argument, unlike Infragistics, which keeps it as the tip's
        /// image.
        /// </summary>
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public DefaultableBoolean Enabled { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class UltraToolTipManager : ToolTip
    {
        /// <summary>
        /// One ToolTip has one title for all its controls, so each control's title stands on the
        /// first line above its text.
        /// </summary>
        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            SetToolTip(control, info.Enabled == DefaultableBoolean.False ? null
                : string.IsNullOrEmpty(info.ToolTipTitle) ? info.ToolTipText : info.ToolTipTitle + "\n" + info.ToolTipText);
        }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation { Tab }
    public enum TabStyle { Office2007Ribbon }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>Settings only: the MDI children stay ordinary MDI windows.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class MdiTabGroupSettings
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class MdiTabSettings
    {
        public Appearance ActiveTabAppearance { get; set; }
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
        public Appearance HotTrackTabAppearance { get; set; }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>Settings and the form it docks in; the docking areas, windows and panes are plain panels.</summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        public ContainerControl HostControl { get; set; }
        public SerializableSettings DefaultGroupSettings { get; } = new SerializableSettings();
        public SerializableSettings DefaultPaneSettings { get; } = new SerializableSettings();
        public NavigatorSettings NavigatorSettings { get; } = new NavigatorSettings();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class NavigatorSettings
    {
        public Appearance ItemDescriptionAreaAppearance { get; set; }
        public string MdiListCaption { get; set; }
        public Appearance SelectedItemAppearance { get; set; }
    }

    public class DockablePaneBase : Panel { }
    public class WindowDockingArea : Panel { }
    /// <summary>A docked window, its own pane.</summary>
    public class DockableWindow : DockablePaneBase { }
    public class UnpinnedTabArea : Panel { }

    /// <summary>Where an unpinned pane flies out; hidden, as no pane flies out.</summary>
    public class AutoHideControl : Panel
    {
        public AutoHideControl() { Visible = false; }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollMode { Immediate }
}

namespace Infragistics.Win.Printing
{
    public class UltraPrintPreviewControl : PrintPreviewControl, ISupportInitialize
    {
        public UltraPrintPreviewControl() { Settings = new PreviewSettings(this); }
        public PreviewSettings Settings { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PreviewSettings
    {
        readonly PrintPreviewControl preview;
        internal PreviewSettings(PrintPreviewControl preview) { this.preview = preview; }
        public int Columns { get { return preview.Columns; } set { preview.Columns = value; } }
        public int Rows { get { return preview.Rows; } set { preview.Rows = value; } }
        /// <summary>
        /// Only stored in this stub, unlike Infragistics, where it sets how the preview scrolls.
        /// </summary>
        public UltraWinScrollBar.ScrollMode ScrollMode { get; set; }
    }
}
