// Placeholders for classes of other helpers that are not on main yet: only the members used here.
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda
{
    public class FormBase : Form
    {
        protected UltraToolTipManager ultraToolTipManagerBase = new UltraToolTipManager();
        protected virtual void BeforeLoadFormSetting() { }
        public void SetTooltip(Control control_, string text_, string title_) { }
        public void SetTooltipEnable(bool isEnable_) { }
    }

    public enum DataStatusType { H_END }

    public class MainMenuDataSet : DataSet { }
}
