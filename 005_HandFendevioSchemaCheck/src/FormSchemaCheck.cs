/*
 * Lets the user pick which error tab pages of a schema check to run, and starts the check when the
 * form closes with OK. Each page of ErrorTabPages becomes a check box that is checked and enabled
 * only if IsPageEnabled holds for the data manager at construction. The start button stays enabled
 * while at least one box is checked, and on closing with OK the names of the checked pages go to
 * ikkatsuCheck_.Execute.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>
    /// 電子申告チェック: chooses the pages (filings) to check, a page only while the map's conditions
    /// for it hold, and runs the check when closed with チェック開始.
    /// </summary>
    public class FormSchemaCheck : Form
    {
        private readonly GroupBox groupBox = new GroupBox { Text = "チェックする申告", Dock = DockStyle.Top, Height = 56 };
        private readonly Label labelNote = new Label { Dock = DockStyle.Fill, Padding = new Padding(8) };
        private readonly CheckBox[] pages;

        public FormSchemaCheck(SchemaCheckClass schema_, DataManager dataManager_, SchemaIkkatsuCheck ikkatsuCheck_)
        {
            Text = "電子申告チェック";
            ClientSize = new Size(520, 280);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            Button ok = new Button { Text = "チェック開始", DialogResult = DialogResult.OK, AutoSize = true };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, AutoSize = true };
            // IsPageEnabled is asked once here, so later data changes don't update the boxes.
            pages = schema_.ErrorTabPages.Select(p => new CheckBox { Text = p, AutoSize = true, Checked = schema_.IsPageEnabled(dataManager_, p) }).ToArray();
            foreach (CheckBox page in pages)
            {
                // A page that is off at the start is disabled and can never be checked.
                page.Enabled = page.Checked;
                page.CheckedChanged += (s, e) => ok.Enabled = pages.Any(p => p.Checked);
            }
            // With no enabled page, or no pages at all, only cancel is usable.
            ok.Enabled = pages.Any(p => p.Checked);
            FlowLayoutPanel pagePanel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            pagePanel.Controls.AddRange(pages);
            groupBox.Controls.Add(pagePanel);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // Added first so it docks last and fills only the space that the top group box and the
            // bottom buttons leave.
            Controls.Add(labelNote);
            Controls.Add(buttons);
            Controls.Add(groupBox);
            AcceptButton = ok;
            CancelButton = cancel;
            IsSizeChange = false;
            labelNote.Text = DefaultMessageNote;
            FormClosed += (s, e) =>
            {
                // Runs after the form has closed, and only for OK, given by the start button or by
                // Enter.
                if (DialogResult == DialogResult.OK) ikkatsuCheck_.Execute(pages.Where(p => p.Checked).Select(p => p.Text).ToArray());
            };
        }

        public bool IsgroupBoxVisible
        {
            get { return groupBox.Visible; }
            set { groupBox.Visible = value; }
        }

        /// <summary>
        /// True means sizable and false a fixed dialog; any other border style reads as false.
        /// </summary>
        public bool IsSizeChange
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog; }
        }

        /// <summary>The note shown under the pages.</summary>
        public string IsReMessageNote
        {
            get { return labelNote.Text; }
            set { labelNote.Text = value; }
        }

        public string DefaultMessageNote
        {
            get { return "チェックの結果は画面下のエラー一覧に表示されます。一覧の行をダブルクリックすると、その項目の入力欄を開きます。"; }
        }
    }
}
