/*
 * Edits a working copy of the program settings: the pages table lists each page, and each setting
 * as a ConfigSetting property name with its label. Choosing a page in the tree rebuilds the
 * right-hand table; each setting gets a control chosen by reflection on its property type, bound
 * to the copy. OK copies the whole copy back into ConfigManager and saves it. Cancel discards the
 * changes, because the copy is never written back.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 設定: the pages of the settings in a tree, the settings of the chosen page beside it; OK
    /// saves them (ConfigManager) and the program follows them from then on.
    /// </summary>
    public class FormOptionSettingBase : FormBase
    {
        // Each page: its name, then its settings as "property:label".
        private static readonly string[][] pages =
        {
            new[] { "基本設定", "IsRealTimeCalc:入力のたびに計算する", "IsTooltipShow:ツールチップを表示する", "ColorIndex:計算項目の色の番号", "IsDebugMode:デバッグモード" },
            new[] { "フォルダ", "DataDirectory:データの保存先", "OutputDirectory:ファイルの出力先" },
        };

        protected UltraTree ultraTree1 = new UltraTree { Dock = DockStyle.Left, Width = 200, HideSelection = false };
        private readonly TableLayoutPanel page = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
        /// <summary>
        /// Only this copy is edited; the live settings change only when OK is pressed.
        /// </summary>
        private readonly ConfigSetting setting = new ConfigSetting();

        public FormOptionSettingBase()
        {
            Text = "設定";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Size = new Size(700, 450);
            Copy(ConfigManager.GetInstance().Setting, setting);
            // Each page name serves as both the node key and the node text, and AfterSelect finds
            // its page by that key.
            foreach (string[] item in pages) ultraTree1.Nodes.Add(new UltraTreeNode(item[0], item[0]));
            ultraTree1.AfterSelect += (s, e) => ShowPage(pages.First(p => p[0] == e.Node.Name));
            Button ok = new Button { Name = "OK", Text = "OK", DialogResult = DialogResult.OK }, cancel = new Button { Text = "キャンセル", AutoSize = true, DialogResult = DialogResult.Cancel };
            // The click handler runs before the button's DialogResult closes the form, so the
            // settings are saved before the caller sees OK.
            ok.Click += (s, e) =>
            {
                Copy(setting, ConfigManager.GetInstance().Setting);
                ConfigManager.GetInstance().Save();
            };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The page table is brought to the front so that it is docked last and fills the space
            // left by the tree and the buttons.
            Controls.AddRange(new Control[] { page, ultraTree1, buttons });
            page.BringToFront();
            AcceptButton = ok;
            CancelButton = cancel;
            ShowPage(pages[0]);
        }

        /// <summary>Whether the settings of the older e-filing are offered.</summary>
        public bool IsUseOldFendevio { get; set; }

        /// <summary>A check box, number or text box for each setting of the page, bound to the setting.</summary>
        private void ShowPage(string[] page_)
        {
            page.Controls.Clear();
            foreach (string[] item in page_.Skip(1).Select(i => i.Split(':')))
            {
                PropertyInfo property = typeof(ConfigSetting).GetProperty(item[0]);
                // A bool setting gets a check box, an int gets a NumericUpDown with its default
                // range of 0 to 100, and anything else gets a text box.
                Control control = property.PropertyType == typeof(bool) ? new CheckBox { Text = item[1], AutoSize = true }
                    : property.PropertyType == typeof(int) ? new NumericUpDown() : (Control)new TextBox { Width = 400 };
                control.Name = item[0];
                // Binds to the working copy and writes every change to it immediately, not only
                // when validation runs.
                control.DataBindings.Add(control is CheckBox ? "Checked" : control is NumericUpDown ? "Value" : "Text", setting, item[0], false, DataSourceUpdateMode.OnPropertyChanged);
                // A check box carries its own text, so an empty label keeps the two-column pairing
                // of label and control.
                page.Controls.Add(control is CheckBox ? new Label() : new Label { Text = item[1], AutoSize = true, Anchor = AnchorStyles.Left });
                page.Controls.Add(control);
            }
        }

        private static void Copy(ConfigSetting from_, ConfigSetting to_)
        {
            // Copies every public property by reflection, so each one must be both readable and
            // writable.
            foreach (PropertyInfo property in typeof(ConfigSetting).GetProperties()) property.SetValue(to_, property.GetValue(from_));
        }
    }
}
