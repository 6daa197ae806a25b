/*
 * Shows a message chosen by ID from MessageSettings as a modal dialog and returns the ID of the
 * button that closed it. Show finds the setting and fills the <n> placeholders of its title, main
 * text and detail text with the arguments. It then adds one dialog button per button ID, taking
 * each caption and tooltip from MessageButtons. Both lists are read at every call, so they must be
 * filled before the first MessageShow. MessageDialog lays out icon, main text, detail and source
 * from top to bottom in SetTexts, sizes itself to fit, and records the pressed button's ID in
 * Pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// Shows the messages of its MessageSettings by ID as dialogs and returns the ID of the button
    /// pressed (for example "HOJIN017Yes").
    /// </summary>
    public class MessageManager
    {
        /// <summary>
        /// The first entry with a matching ID wins; a button ID with no entry shows the ID itself
        /// as its caption, with no tooltip.
        /// </summary>
        public List<MessageButton> MessageButtons { get; } = new List<MessageButton>();
        /// <summary>
        /// Show uses the first setting whose ID matches; an ID that none has throws
        /// ArgumentException before any dialog opens.
        /// </summary>
        public List<MessageSetting> MessageSettings { get; } = new List<MessageSetting>();

        /// <summary>Whether the detail text of a message is shown.</summary>
        public bool IsDetailMessageDisp { get; set; } = true;

        public string MessageShow(string id)
        {
            // An empty argument array leaves every <n> placeholder as written.
            return MessageShow(id, new string[0]);
        }

        public string MessageShow(string id, params string[] args)
        {
            // Reached only when the arguments come as one string array: separate string arguments
            // after the ID bind to the subId overload, which has more declared parameters, so the
            // first of them becomes subId.
            return Show(id, null, args);
        }

        /// <summary>subId tells which place shows the message; it is shown beside the ID.</summary>
        public string MessageShow(string id, string subId, params string[] args)
        {
            return Show(id, subId, args);
        }

        private string Show(string id, string subId, string[] args)
        {
            MessageSetting setting = MessageSettings.Find(s => s.ID == id);
            if (setting == null)
                throw new ArgumentException("メッセージが定義されていません：" + id, "id");
            // ShowDialog does not dispose a form when it closes, so the using block does.
            using (MessageDialog dialog = new MessageDialog())
            {
                dialog.Text = Fill(setting.Title, args);
                // With IsDetailMessageDisp false the detail is passed empty, which hides its box;
                // the source reads the ID or ID-subId, so "HOJIN017" with "2" gives "HOJIN017-2".
                dialog.SetTexts(setting.IconType, Fill(setting.MessageMain, args),
                    IsDetailMessageDisp ? Fill(setting.MessageDetail, args) : "",
                    string.IsNullOrEmpty(subId) ? id : id + "-" + subId);
                // A null button list counts as empty; the buttons keep the list's order from left
                // to right.
                foreach (string buttonId in setting.Button ?? new List<string>())
                {
                    MessageButton button = MessageButtons.Find(b => b.ID == buttonId);
                    dialog.AddButton(buttonId, button == null ? buttonId : button.Text,
                        button == null ? "" : button.Tooltip,
                        buttonId == setting.AcceptButton, buttonId == setting.CancelButton);
                }
                // A setting without buttons gets one OK that is both accept and cancel, so Enter
                // and Esc both return "OK".
                if (setting.Button == null || setting.Button.Count == 0)
                    dialog.AddButton("OK", "OK", "", true, true);
                dialog.ShowDialog(Form.ActiveForm);
                // Pressed stays null only when the dialog is closed without a button, as by its
                // close box; then the setting's cancel button ID is returned, or "" if it has
                // none.
                return dialog.Pressed ?? setting.CancelButton ?? "";
            }
        }

        /// <summary>Replaces &lt;n&gt; with the n-th argument.</summary>
        private static string Fill(string text, string[] args)
        {
            // A null title or text gives an empty string.
            text = text ?? "";
            for (int i = 0; args != null && i < args.Length; i++)
                text = text.Replace("<" + i + ">", args[i]);
            return text;
        }

        /// <summary>A message that no setting defines: one OK button.</summary>
        public static void SimpleMessageShow(string title, string main, string detail, string source, MessageIconType iconType)
        {
            // Takes no setting and fills no placeholders, so no ID can be missing; nothing is
            // returned.
            using (MessageDialog dialog = new MessageDialog())
            {
                dialog.Text = title;
                dialog.SetTexts(iconType, main, detail, source);
                dialog.AddButton("OK", "OK", "", true, true);
                dialog.ShowDialog(Form.ActiveForm);
            }
        }
    }

    /// <summary>The message dialog: icon, main text, detail text and one button per ID.</summary>
    internal class MessageDialog : Form
    {
        private readonly PictureBox icon = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32) };
        private readonly Label main = new Label { Name = "labelMain", Location = new Point(56, 12) };
        private readonly TextBox detail = new TextBox { Name = "textBoxDetail", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Size = new Size(460, 90) };
        private readonly Label source = new Label { Name = "labelSource", AutoSize = true, ForeColor = Color.Gray };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };

        /// <summary>
        /// Null until a button is clicked; each button's click handler sets it.
        /// </summary>
        public string Pressed { get; private set; }

        public MessageDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            // A starting size only; SetTexts sets the height from the texts.
            ClientSize = new Size(490, 120);
            Controls.AddRange(new Control[] { icon, main, detail, source, buttons });
        }

        public void SetTexts(MessageIconType iconType, string mainText, string detailText, string sourceText)
        {
            icon.Image = IconOf(iconType).ToBitmap();
            main.Text = mainText;
            // Wraps the main text at 420 pixels and lets its height grow to fit.
            main.Size = main.GetPreferredSize(new Size(420, 0));
            // The detail starts 24 pixels below the main text or the 32-pixel icon, whichever is
            // taller: a 15-pixel line gives y = 56.
            int y = Math.Max(main.Height, 32) + 24;
            detail.Visible = !string.IsNullOrEmpty(detailText);
            detail.Text = detailText;
            detail.Location = new Point(12, y);
            // Only a shown detail moves the source down, by its 90-pixel height plus 6, so 56
            // becomes 152.
            if (!string.IsNullOrEmpty(detailText)) y += detail.Height + 6;
            source.Text = sourceText;
            source.Location = new Point(12, y);
            // Leaves room for the 40-pixel button panel docked at the bottom plus 6 pixels; the
            // width stays 490.
            ClientSize = new Size(490, y + source.PreferredHeight + buttons.Height + 6);
        }

        public void AddButton(string id, string text, string tooltip, bool isAccept, bool isCancel)
        {
            Button button = new Button { Name = id, Text = text, AutoSize = true };
            // Setting DialogResult closes the modal dialog; every button gives OK, so which one
            // closed it is known only from Pressed.
            button.Click += (s, e) => { Pressed = id; DialogResult = DialogResult.OK; };
            if (!string.IsNullOrEmpty(tooltip)) new ToolTip().SetToolTip(button, tooltip);
            buttons.Controls.Add(button);
            // In the right-to-left flow index 0 is laid out rightmost, so each new button goes
            // right of the earlier ones and the buttons read left to right in the order added.
            buttons.Controls.SetChildIndex(button, 0);
            if (isAccept) AcceptButton = button;
            // A later button with the same flag replaces the earlier one; one button may be both
            // accept and cancel.
            if (isCancel) CancelButton = button;
        }

        private static Icon IconOf(MessageIconType iconType)
        {
            switch (iconType)
            {
                case MessageIconType.Question: return SystemIcons.Question;
                case MessageIconType.Warning: return SystemIcons.Warning;
                // Error and Critical share the error icon; any other value, Information included,
                // gets the information icon.
                case MessageIconType.Error:
                case MessageIconType.Critical: return SystemIcons.Error;
                case MessageIconType.Stop: return SystemIcons.Hand;
                default: return SystemIcons.Information;
            }
        }
    }
}
