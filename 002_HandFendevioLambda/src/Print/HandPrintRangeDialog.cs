/*
 * Shows a checkbox list of item labels with an optional caption line above it. The caller sets
 * StringItems and RangeItems in either order, and after OK reads RangeItems back as one ticked
 * state per row. Flags given before any items are kept and applied by Fill once the items arrive.
 * The select-all and clear-all buttons tick or clear every row.
 */
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>Lets the user tick which records (prefectures, cities, offices) of a form to print.</summary>
    public class HandPrintRangeDialog : Form
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly Label letter = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleLeft };
        /// <summary>
        /// Flags last set by the caller. Fill reapplies them whenever the items are replaced, and
        /// they are returned unchanged while the list is empty.
        /// </summary>
        private bool[] rangeItems = new bool[0];

        public HandPrintRangeDialog()
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 420);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = "キャンセル", AutoSize = true, DialogResult = DialogResult.Cancel }, ok = new Button { Text = "OK", AutoSize = true, DialogResult = DialogResult.OK };
            Button all = new Button { Text = "全選択", AutoSize = true }, none = new Button { Text = "全解除", AutoSize = true };
            all.Click += (s, e) => Check(true);
            none.Click += (s, e) => Check(false);
            // The panel flows right to left, so the first control added sits at the right edge:
            // cancel, then OK, then clear-all and select-all further left.
            buttons.Controls.AddRange(new Control[] { cancel, ok, none, all });
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { list, letter, buttons });
        }

        public string ID { get; set; }
        /// <summary>
        /// The getter returns the form text with the suffix included, so assigning back what it
        /// returned appends the suffix a second time.
        /// </summary>
        public string Title { get { return Text; } set { Text = value + "《範囲選択》"; } }
        public string Letter { get { return letter.Text; } set { letter.Text = value; } }

        /// <summary>One flag per item; the items beyond the flags count as unticked.</summary>
        public bool[] RangeItems
        {
            // With rows present, the result has exactly one entry per row, so extra stored flags
            // are dropped. For example, flags {true,false,true} on two rows read back as
            // {true,false}.
            get { return list.Items.Count == 0 ? rangeItems : Enumerable.Range(0, list.Items.Count).Select(i => list.GetItemChecked(i)).ToArray(); }
            set { rangeItems = value; Fill(); }
        }

        /// <summary>The items' labels, copied.</summary>
        public ArrayList StringItems
        {
            set { list.Items.Clear(); list.Items.AddRange(value.ToArray()); Fill(); }
        }

        private void Fill()
        {
            // A row without a matching flag is unticked. Three rows with flags {true} end up
            // ticked, unticked, unticked.
            for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, i < rangeItems.Length && rangeItems[i]);
        }

        private void Check(bool value_)
        {
            for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, value_);
        }
    }
}
