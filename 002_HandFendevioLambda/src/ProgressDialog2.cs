using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>The progress window of a long job; its messages show in front of it.</summary>
    public class ProgressDialog2 : Form
    {
        private readonly Label labelMessage = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public ProgressDialog2()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = ShowInTaskbar = false;
            ClientSize = new Size(360, 80);
            Controls.Add(labelMessage);
        }

        /// <summary>The text of the job in progress.</summary>
        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; labelMessage.Refresh(); }
        }

        public string MessageShow(MessageManager messageManager_, string id_, params string[] args_)
        {
            return messageManager_.MessageShow(id_, args_);
        }
    }
}
