/*
 * Shows Document, a HandDocument created along with the dialog, one page at a time through
 * PreviewControl. Turn moves the zero-based StartPage by a step, keeps it within the page count,
 * and updates the label. It runs when the form is first shown and after each print pass, so the
 * label follows the number of pages. The option buttons start hidden, for subclasses to caption
 * and show.
 */
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.Printing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>Shows the pages of Document on screen, a page at a time, with the print and option buttons above.</summary>
    public class HandPreviewDialog : Form
    {
        protected UltraPrintPreviewControl PreviewControl = new UltraPrintPreviewControl { Dock = DockStyle.Fill };
        protected Button ButtonPrintOut = new Button { Text = "印刷(&P)", AutoSize = true };
        protected Button ButtonPrintOption1 = new Button { Text = "処理選択(&S)", AutoSize = true, Visible = false };
        protected Button ButtonPrintOption2 = new Button { Text = "印字設定", AutoSize = true, Visible = false };
        protected Button ButtonPrintOption3 = new Button { AutoSize = true, Visible = false };
        private readonly Label labelPage = new Label { AutoSize = true, Margin = new Padding(8, 9, 8, 0) };

        public HandPreviewDialog()
        {
            Text = "印刷プレビュー";
            StartPosition = FormStartPosition.CenterParent;
            Button previous = new Button { Text = "◀ 前頁", AutoSize = true }, next = new Button { Text = "次頁 ▶", AutoSize = true };
            Button close = new Button { Text = "閉じる(&C)", AutoSize = true, DialogResult = DialogResult.Cancel };
            previous.Click += (s, e) => Turn(-1);
            next.Click += (s, e) => Turn(1);
            CancelButton = close;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(4) };
            bar.Controls.AddRange(new Control[] { ButtonPrintOut, ButtonPrintOption1, ButtonPrintOption2, ButtonPrintOption3, previous, labelPage, next, close });
            // The Document initializer runs before the constructor body, so the control receives
            // the dialog's own document here.
            PreviewControl.Document = Document;
            Controls.AddRange(new Control[] { PreviewControl, bar });
            // Turn(0) only refreshes the clamp and the label; running it on Shown shows the page
            // count once the form is on screen.
            Shown += (s, e) => Turn(0);
            // Pages drawn anew (a form rebuilt after 印字設定) may be fewer: the page number follows.
            Document.EndPrint += (s, e) => { if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => Turn(0))); };
        }

        public string ID { get; set; }
        public HandDocument Document { get; } = new HandDocument();
        public MessageManager MessageMan { get; set; }
        public Printer Printer { get; set; }
        /// <summary>
        /// StartPage counts from 0, so the first page is numbered 1.
        /// </summary>
        public int CurrentPageNo { get { return PreviewControl.StartPage + 1; } }

        private void Turn(int step_)
        {
            int count = Document.PageCount;
            // Clamps the page to between 0 and count − 1. With 5 pages, "next" on page 5 stays at
            // StartPage 4 and "previous" on page 1 stays at 0; with no pages, the result is still
            // 0.
            PreviewControl.StartPage = System.Math.Max(0, System.Math.Min(count - 1, PreviewControl.StartPage + step_));
            labelPage.Text = string.Format("{0} / {1}", CurrentPageNo, count);
        }
    }
}
