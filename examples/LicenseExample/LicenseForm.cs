// Example: a licence dialog around Lambda2's licence controls. Without a licence it shows the key
// input (UserControlInput); a pasted key goes to LicenseRW.GetLicenseKeyInfo, and an accepted key
// is saved to the licence file and shown (UserControlResult). With the licence cipher stand-in
// (stubs/LicenseCipher) every key is refused and the refusal is shown.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.License;

namespace Hand.Fendevio.LicenseExample
{
    class LicenseForm : Form
    {
        /// <summary>
        /// The same key and edition go to LicenseDataManagerBase when reading and to
        /// WriteLicenseFile when saving, so a saved licence is read back under them.
        /// </summary>
        const string ProductLicenseFileKey = "Hojin30";
        const int Edition = 2018;
        /// <summary>
        /// Kept next to the executable.
        /// </summary>
        static readonly string LicenseFile = Path.Combine(Application.StartupPath, "License.xml");

        readonly ContextMenuStrip menu = new ContextMenuStrip();
        readonly UserControlInput input;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new LicenseForm());
        }

        LicenseForm()
        {
            Text = "ライセンス認証";
            ClientSize = new Size(670, 380);
            input = new UserControlInput(menu) { Dock = DockStyle.Fill };
            // The menu items built below act on this text box of the input control.
            TextBox box = input.textBoxInput;
            AddMenuItem("toolStripMenuItem_Cut", "切り取り", box.Cut);
            AddMenuItem("toolStripMenuItem_Copy", "コピー", box.Copy);
            AddMenuItem("toolStripMenuItem_Paste", "貼り付け", box.Paste);
            AddMenuItem("toolStripMenuItem_Delete", "削除", () => box.SelectedText = "");
            AddMenuItem("toolStripMenuItem_AllSelect", "すべて選択", box.SelectAll);

            LicenseDataManagerBase license = new LicenseDataManagerBase(LicenseFile, ProductLicenseFileKey, Edition);
            // When this holds, the stored licence is shown at once, and neither the key input nor
            // the OK button is built.
            if (license.IsDownLoadHantei)
            {
                ShowResult(license.LicenseInfoItem);
                return;
            }
            Button ok = new Button { Text = "認証", Dock = DockStyle.Bottom, Height = 36 };
            ok.Click += (s, e) => Authenticate();
            Controls.Add(input);
            Controls.Add(ok);
            AcceptButton = ok;
            // Focus is given once the form is shown, not while it is being built.
            Shown += (s, e) => input.SetFocus();
        }

        void AddMenuItem(string name_, string text_, Action action_)
        {
            menu.Items.Add(new ToolStripMenuItem(text_, null, (s, e) => action_()) { Name = name_ });
        }

        void Authenticate()
        {
            LicenseRW licenseRW = new LicenseRW();
            try
            {
                LicenseInfoItem item = licenseRW.GetLicenseKeyInfo(input.textBoxInput.Text);
                // A key whose start date has not come is refused by throwing, like any other
                // failure, so it is never written.
                if (!licenseRW.CheckStartDate(item.StartDate))
                {
                    throw new LambdaException(licenseRW.FormatStartDate(item.StartDate) + "から使用できます。");
                }
                licenseRW.WriteLicenseFile(LicenseFile, item, ProductLicenseFileKey, Edition);
                ShowResult(item);
            }
            catch (Exception ex_)
            {
                // Any failure shows its message as the detail and leaves the input in place for
                // another try.
                MessageManager.SimpleMessageShow("ライセンス認証", "ライセンスキーを認証できませんでした。", ex_.Message, "LicenseRW", MessageIconType.Warning);
            }
        }

        void ShowResult(LicenseInfoItem item_)
        {
            // Clear removes the input and the OK button without disposing them.
            Controls.Clear();
            Controls.Add(new UserControlResult(item_) { Dock = DockStyle.Fill });
            // Enter would otherwise still point at the removed OK button.
            AcceptButton = null;
        }
    }
}
