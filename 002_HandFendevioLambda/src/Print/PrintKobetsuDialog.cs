/*
 * Offers a printer list, a page choice and a copy count. The print button creates a Printer for
 * the chosen name, sets the copies and range on its settings, and hands them with the printable
 * area to Document. It then prints synchronously and closes with OK. Document must be set before
 * the button is pressed, and CurrentPageNo as well for the current-page choice. Printer stays
 * readable afterwards.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>Prints Document on the chosen printer: all pages, the current page or a page range, in copies.</summary>
    public class PrintKobetsuDialog : Form
    {
        private readonly ComboBox comboPrinters = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 30), Width = 300 };
        private readonly RadioButton radioAll = new RadioButton { Text = "すべて", Location = new Point(12, 66), AutoSize = true, Checked = true };
        private readonly RadioButton radioCurrent = new RadioButton { Text = "現在のページ", Location = new Point(12, 92), AutoSize = true };
        private readonly RadioButton radioPages = new RadioButton { Text = "ページ指定", Location = new Point(12, 118), AutoSize = true };
        private readonly NumericUpDown numericFrom = new NumericUpDown { Location = new Point(120, 116), Width = 60, Minimum = 1, Maximum = 9999, Value = 1 };
        private readonly NumericUpDown numericTo = new NumericUpDown { Location = new Point(210, 116), Width = 60, Minimum = 1, Maximum = 9999, Value = 1 };
        private readonly NumericUpDown numericCopies = new NumericUpDown { Location = new Point(120, 150), Width = 60, Minimum = 1, Maximum = 99, Value = 1 };

        public PrintKobetsuDialog()
        {
            Text = "個別印刷";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(330, 230);
            comboPrinters.Items.AddRange(PrinterSettings.InstalledPrinters.Cast<object>().ToArray());
            comboPrinters.SelectedItem = new PrinterSettings().PrinterName;
            // The print button has no DialogResult, so the dialog closes only when PrintOut sets
            // OK after Print returns.
            Button ok = new Button { Text = "印刷(&P)", AutoSize = true, Location = new Point(130, 190), Width = 90 }, cancel = new Button { Text = "キャンセル", AutoSize = true, Location = new Point(226, 190), Width = 90, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => PrintOut();
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { new Label { Text = "プリンタ", Location = new Point(12, 10), AutoSize = true }, comboPrinters, radioAll, radioCurrent, radioPages,
                numericFrom, new Label { Text = "～", Location = new Point(186, 120), AutoSize = true }, numericTo, new Label { Text = "部数", Location = new Point(12, 152), AutoSize = true }, numericCopies, ok, cancel });
        }

        public string ID { get; set; }
        public HandDocument Document { get; set; }
        public DataManager DataManager { get; set; }
        public MessageManager MessageMan { get; set; }
        public int CurrentPageNo { get; set; } = 1;
        public Printer Printer { get; private set; }

        private void PrintOut()
        {
            // The combo holds the installed printer names as strings.
            Printer = new Printer((string)comboPrinters.SelectedItem);
            PrinterSettings settings = Printer.PrinterSettings;
            settings.Copies = (short)numericCopies.Value;
            // Both the current-page and page-range choices print SomePages. Current page 3 gives
            // From 3 and To 3.
            settings.PrintRange = radioAll.Checked ? PrintRange.AllPages : PrintRange.SomePages;
            settings.FromPage = radioCurrent.Checked ? CurrentPageNo : (int)numericFrom.Value;
            settings.ToPage = radioCurrent.Checked ? CurrentPageNo : (int)numericTo.Value;
            Document.PrinterSettings = settings;
            Document.PrintableRect = Printer.PrintableRect;
            // StandardPrintController prints without the progress dialog.
            Document.PrintController = new StandardPrintController();
            try
            {
                Document.Print();
            }
            finally
            {
                // The settings object is the one Document now holds, so resetting it here keeps a
                // later print of the same Document from reusing this range.
                settings.PrintRange = PrintRange.AllPages;
                Document.PrintController = null;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
