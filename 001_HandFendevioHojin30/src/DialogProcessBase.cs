/*
 * Builds a dialog from items that subclasses add in their constructors. Each Add method shows a
 * control and, through Changed, queues a closure that remembers the value first shown. On OK,
 * Apply runs the closures in the order they were added. Each closure writes only when its control
 * now differs from that first value, and it then sets Modified. OnOK then asks the data manager to
 * recalculate _id, while Cancel or closing the window runs no closure. An override of OnOK must
 * call Apply for any choice to take effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 処理選択・印字設定ダイアログの共通部分です。帳票の選択項目を並べ、ＯＫで選ばれた値を
    /// データに書き込んで計算をやり直します。キャンセルでは何も書き込みません。
    /// </summary>
    public class DialogProcessBase : Form
    {
        protected readonly DataManager _dataManager;
        protected readonly string _id;
        private readonly int helpNo;
        private readonly FlowLayoutPanel panelItems = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
        /// <summary>
        /// Write-back closures, one per item, in the order the items were added.
        /// </summary>
        private readonly List<Action> applies = new List<Action>();

        protected DialogProcessBase(DataManager dataManager_, string ID_, string title_, int helpNo_)
        {
            _dataManager = dataManager_;
            _id = ID_;
            helpNo = helpNo_;
            Text = title_;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(8);

            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button buttonCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
            Button buttonHelp = new Button { Text = "ヘルプ(&H)" };
            // The OK button carries DialogResult.OK and closes the form after this handler. An
            // override of OnOK may set DialogResult to return something else, as
            // Dialog_C20000SyoriSelect and Dialog_NoufushoDenso do.
            buttonOK.Click += (sender, e) => OnOK();
            buttonHelp.Click += (sender, e) => ShowHelp.ShowPDFHelp(helpNo);
            FlowLayoutPanel panelButtons = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            panelButtons.Controls.AddRange(new Control[] { buttonOK, buttonCancel, buttonHelp });
            FlowLayoutPanel panelMain = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false, Location = new System.Drawing.Point(8, 8) };
            panelMain.Controls.AddRange(new Control[] { panelItems, panelButtons });
            Controls.Add(panelMain);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        /// <summary>説明の文を加えます。</summary>
        protected void AddLabel(string text_)
        {
            panelItems.Controls.Add(new Label { Text = text_, AutoSize = true, Margin = new Padding(3, 3, 3, 9) });
        }

        /// <summary>フィールドの値を選択肢（"値=表示"）から一つ選ぶ項目を加えます。</summary>
        protected void AddChoice(string fieldNo_, string text_, params string[] items_)
        {
            // Reads the field as the current choice and writes the chosen value back to the same
            // field.
            AddChoice(text_, () => _dataManager[fieldNo_].S, value => _dataManager[fieldNo_].SS = value, items_);
        }

        /// <summary>
        /// 選択肢（"値=表示"）から一つ選ぶ項目を加えます。今の値がどの選択肢にも当たらないとき
        /// （未設定のとき）は先頭の選択肢を選んでおきます。
        /// </summary>
        protected void AddChoice(string text_, Func<string> get_, Action<string> set_, params string[] items_)
        {
            GroupBox group = new GroupBox { Text = text_, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false, Location = new System.Drawing.Point(6, 18) };
            string current = get_();
            // Each item splits at its first '=': the part before becomes Tag, the stored value,
            // and the rest becomes the caption, so "1=第七号様式" gives Tag "1". An item without '='
            // makes Substring throw, and at least one item is needed for the fallback to
            // radios[0].
            List<RadioButton> radios = items_.Select(item => new RadioButton { Text = item.Substring(item.IndexOf('=') + 1), Tag = item.Substring(0, item.IndexOf('=')), AutoSize = true }).ToList();
            (radios.FirstOrDefault(radio => (string)radio.Tag == current) ?? radios[0]).Checked = true;
            panel.Controls.AddRange(radios.ToArray());
            group.Controls.Add(panel);
            panelItems.Controls.Add(group);
            // current is the value read before the fallback. When nothing matched, for example
            // current "" with the first item checked, OK writes the first item's value even if the
            // user touched nothing.
            Changed(current, () => (string)radios.First(radio => radio.Checked).Tag, set_);
        }

        /// <summary>フィールドの値を "1"（チェックあり）か "0" にする項目を加えます。</summary>
        protected void AddCheck(string fieldNo_, string text_)
        {
            // A field counts as checked only when it is exactly "1". An unchecked box writes "0"
            // only if it was first shown checked.
            AddCheck(text_, () => _dataManager[fieldNo_].S == "1", value => _dataManager[fieldNo_].SS = value ? "1" : "0");
        }

        protected void AddCheck(string text_, Func<bool> get_, Action<bool> set_)
        {
            CheckBox check = new CheckBox { Text = text_, Checked = get_(), AutoSize = true };
            panelItems.Controls.Add(check);
            Changed(check.Checked, () => check.Checked, set_);
        }

        /// <summary>数値を入力する項目を加えます。</summary>
        protected void AddNumber(string text_, Func<decimal> get_, Action<decimal> set_)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            NumericUpDown number = new NumericUpDown { DecimalPlaces = 3, Maximum = 100, Width = 80 };
            decimal current = get_();
            // The control accepts 0 to 100 with three decimals, so the shown value is clamped.
            // current stays unclamped, so a stored 120 shows as 100 and is written back as 100 on
            // OK.
            number.Value = Math.Min(number.Maximum, Math.Max(0, current));
            panel.Controls.Add(new Label { Text = text_, AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(number);
            panelItems.Controls.Add(panel);
            Changed(current, () => number.Value, set_);
        }

        // ＯＫのとき、値が変わった項目だけを書き込みます。
        private void Changed<T>(T current_, Func<T> value_, Action<T> set_)
        {
            applies.Add(() =>
            {
                T value = value_();
                // Object.Equals on boxed values: decimals compare by value (12.10 equals 12.1),
                // and strings compare by content.
                if (Equals(value, current_)) return;
                set_(value);
                _dataManager.Modified = true;
            });
        }

        /// <summary>選ばれた値を書き込みます。</summary>
        protected void Apply()
        {
            foreach (Action apply in applies) apply();
        }

        /// <summary>ＯＫ：選ばれた値を書き込み、計算をやり直します。</summary>
        protected virtual void OnOK()
        {
            Apply();
            // Recalculation runs even when no item changed.
            _dataManager.ForcedInvokeCalculate(_id);
        }
    }
}
