using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The framework's form: BeforeLoadFormSetting runs as the form loads, before its Load
    /// handlers; the tooltips of its controls follow the 設定 (SetTooltipEnable).
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>The return the form works on.</summary>
        protected DataManager _dataManager;
        protected UltraToolTipManager ultraToolTipManagerBase = new UltraToolTipManager();

        protected virtual void BeforeLoadFormSetting()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            BeforeLoadFormSetting();
            base.OnLoad(e);
        }

        protected void SetTooltip(Control control_, string text_, string title_)
        {
            ultraToolTipManagerBase.SetUltraToolTip(control_, new UltraToolTipInfo(text_, ToolTipImage.Default, title_, DefaultableBoolean.True));
        }

        protected void SetTooltipEnable(bool enable_)
        {
            ultraToolTipManagerBase.Active = enable_;
        }

        /// <summary>Adds to the panel a button captioned text_ (named name_, else text_) that runs click_.</summary>
        public static Button AddButton(Control panel_, string text_, Action click_, string name_ = null)
        {
            Button button = new Button { Name = name_ ?? text_, Text = text_, AutoSize = true };
            button.Click += (s, e) => click_();
            panel_.Controls.Add(button);
            return button;
        }
    }
}
