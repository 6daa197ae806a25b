using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    /// <summary>The return's memo (form MEMO00): one text of many lines.</summary>
    public class Table_MEMO : FormMDIBase
    {
        public Table_MEMO(DataManager dataManager_) : base(dataManager_)
        {
            Controls.Add(new laTextBox { Cell = new Cell { FieldNo = "MEMO00_T_1_1_1" }, Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill });
        }
    }
}
