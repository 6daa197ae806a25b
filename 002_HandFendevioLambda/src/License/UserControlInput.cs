/*
 * Provides a panel where the user pastes a license key into a multi-line text box, with a link to
 * the member site. When it is built with a context menu, that menu's Cut, Copy, Delete, Select All
 * and Paste items are updated from the current text and selection each time the menu is about to
 * open, whether by right-click, the Apps key or Shift+F10. MenuEnabled finds the items by name, so
 * it needs a menu that was supplied and that contains items with those names.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Hand.Fendevio.Lambda.License
{
    /// <summary>
    /// ライセンスファイルが存在しないか、見つからず且つ アップデートではないときに表示する画面
    /// </summary>
    public partial class UserControlInput : UserControl
    {
        /// <summary>
        /// Each value names one text and selection state. MenuSetting chooses the value, and
        /// MenuEnabled turns it into the set of enabled items.
        /// </summary>
        public enum EnableModeType
        {
            NotStr = 0,
            NotSelect = 1,
            AllSelect = 2,
            Select = 3
        }

        public UserControlInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The supplied menu must contain items named toolStripMenuItem_Cut, _Copy, _Delete,
        /// _AllSelect and _Paste, which MenuEnabled looks up.
        /// </summary>
        public UserControlInput(ContextMenuStrip contextMenuStrip_)
        {
            InitializeComponent();
            textBoxInput.ContextMenuStrip = contextMenuStrip_;
        }

        public void SetFocus()
        {
             textBoxInput.Select();
        }

        /// <summary>
        /// Opens the member-site page through the shell in the default browser; where the shell opens no page
        /// (Mono's opens no URL), nothing opens.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.StartProcess(new System.Diagnostics.ProcessStartInfo("https://www.vendor.example/members/licences.php"));
            // Marks the link as visited, so it is drawn in the visited-link color.
            this.linkLabel1.LinkVisited = true;
        }


        public void textBoxInput_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Releases the mouse capture the text box takes on the button press, then updates
                // the menu items before the context menu is shown.
                textBoxInput.Capture = false;
                MenuSetting();
            }
        }

        private void MenuSetting()
        {
            // Empty text is tested first. With no text, SelectionLength and Text.Length are both
            // zero, so the later AllSelect test would otherwise match.
            if (textBoxInput.Text.Length == 0)
            {
                MenuEnabled(EnableModeType.NotStr);
            }
            else if (textBoxInput.SelectionLength == 0)
            {
                MenuEnabled(EnableModeType.NotSelect);
            }
            else if (textBoxInput.SelectionLength == textBoxInput.Text.Length)
            {
                MenuEnabled(EnableModeType.AllSelect);
            }
            else if (textBoxInput.SelectionLength > 0)
            {
                MenuEnabled(EnableModeType.Select);
            }
        }

        /// <summary>
        /// 全行/全文選択ですが念の為・・・
        /// </summary>
        private void textBoxInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Selects everything on Ctrl+A unless the whole text is already selected.
            if (e.Control && e.KeyCode == Keys.A)
            {
                if (textBoxInput.SelectionLength != textBoxInput.Text.Length)
                {
                    textBoxInput.SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Apps || (e.Shift && e.KeyCode == Keys.F10))
            {
                // The Apps key and Shift+F10 open the context menu from the keyboard, so items are
                // updated here just as for a right-click.
                MenuSetting();
            }
        }

        /// <summary>
        /// コンテキストメニュー制御
        /// </summary>
        /// <param name="type_"></param>
        private void MenuEnabled(EnableModeType type_)
        {
            switch (type_)
            {
                case EnableModeType.NotStr:
                    {
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = false;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = false;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = false;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = false;
                        break;
                    }
                case EnableModeType.NotSelect:
                    {
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = false;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = false;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = false;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = true;
                        break;
                    }
                case EnableModeType.AllSelect:
                    {
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = true;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = true;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = true;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = false;
                        break;
                    }
                case EnableModeType.Select:
                    {
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = true;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = true;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = true;
                        textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = true;
                        break;
                    }
            }

            IDataObject dataObject = Clipboard.GetDataObject();
            // Paste depends only on whether the clipboard currently holds text, not on the
            // selection state chosen above.
            textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Paste"].Enabled = dataObject != null && dataObject.GetDataPresent(DataFormats.Text);
        }
    }
}
