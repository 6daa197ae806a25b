using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>The print settings kept in the return (C06000_T_1_1_10: the number the C07003 form prints under).</summary>
    public class InjiSettei : UserControl
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly CheckBox check7Gou = new CheckBox { Text = "第七号様式の様式番号で印刷する", AutoSize = true, Location = new Point(12, 12) };

        public InjiSettei()
        {
            TabPage page = new TabPage("地方税");
            page.Controls.Add(check7Gou);
            tabs.TabPages.Add(page);
            Controls.Add(tabs);
        }

        /// <summary>Whether the control stands in the 印字設定 dialog itself rather than in a print dialog.</summary>
        public bool IsInjiSettei { get; set; }

        public void LoadSettings(DataManager dm_)
        {
            check7Gou.Checked = dm_["C06000_T_1_1_10"].I == 1;
        }

        public void SaveSettings(DataManager dm_)
        {
            int value = check7Gou.Checked ? 1 : 0;
            if (dm_["C06000_T_1_1_10"].I != value) dm_["C06000_T_1_1_10"].I = value;
        }

        public void InitSelectTab(DataManager dm_)
        {
            tabs.SelectedIndex = 0;
        }
    }
}
