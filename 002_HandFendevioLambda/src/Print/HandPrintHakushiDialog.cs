/*
 * Prints selected forms on blank paper. Six grids, one per tab, are filled by SetHandGridView with
 * the forms of a category; IsID and IsRange, which subclasses override, choose which forms are
 * listed and which get a range button. 印刷 calls OnPrintOut, which gathers a PrintClass for each
 * ticked copy kind of each row into one HandDocument, applies the print position, printer and
 * copies, and prints. The dialog closes with OK when something was printed. Range buttons raise
 * onRangeButtonClick, and the chosen records are expected in RangeItems under the form ID.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Tool;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// The blank-paper print dialog: the forms of each category in a grid on its own tab (提出用 and
    /// 控用 to tick, カラー, a range button for forms printed per record), the printer, copies and
    /// print position. 印刷 prints every ticked form, once for each ticked copy kind.
    /// </summary>
    public class HandPrintHakushiDialog : FormBase
    {
        public delegate void RangeButtonClick(string id_, string title_);
        public delegate void BeforePrint(ref HandDocument document_);
        /// <summary>
        /// Raised with the form's ID and 帳票名 when its range button is clicked.
        /// </summary>
        public event RangeButtonClick onRangeButtonClick;
        /// <summary>
        /// Receives the assembled document by ref just before printing; a handler may replace it,
        /// and the printer settings then go to the replacement.
        /// </summary>
        public event BeforePrint onBeforePrint;

        protected Button buttonAllSelect, buttonHelp, buttonHikaeSelect, buttonTeishutsuSelect, buttonPrintOut, buttonClose, buttonAdjust;
        protected ComboBox comboBoxPrinters;
        protected Panel panel2, panel3, panel4, panelPrinter;
        protected UltraGroupBox groupBoxCopies;
        protected UltraTabControl tabPrintList, tabPrint;
        protected UltraTabPageControl tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPagePrint;
        protected HandDataGridView handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5, handDataGridView6;
        /// <summary>
        /// Copies range from 1 to 99 and are cast to short at print time.
        /// </summary>
        private readonly NumericUpDown numericCopies = new NumericUpDown { Minimum = 1, Maximum = 99, Value = 1, Width = 60 };
        /// <summary>
        /// The offsets are in millimetres, from −20 to 20 in steps of 0.1; OnPrintOut converts
        /// them.
        /// </summary>
        private readonly NumericUpDown numericLeft = new NumericUpDown { Minimum = -20, Maximum = 20, DecimalPlaces = 1, Width = 60 };
        private readonly NumericUpDown numericTop = new NumericUpDown { Minimum = -20, Maximum = 20, DecimalPlaces = 1, Width = 60 };

        public HandPrintHakushiDialog()
        {
            Text = "白紙印刷";
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Font = new Font("メイリオ", 9F);
            // Grids and tab pages are paired by index, each page holding only its own grid.
            HandDataGridView[] grids = { handDataGridView1 = new HandDataGridView(), handDataGridView2 = new HandDataGridView(), handDataGridView3 = new HandDataGridView(),
                handDataGridView4 = new HandDataGridView(), handDataGridView5 = new HandDataGridView(), handDataGridView6 = new HandDataGridView() };
            UltraTabPageControl[] pages = { tabPage1 = new UltraTabPageControl(), tabPage2 = new UltraTabPageControl(), tabPage3 = new UltraTabPageControl(),
                tabPage4 = new UltraTabPageControl(), tabPage5 = new UltraTabPageControl(), tabPage6 = new UltraTabPageControl() };
            tabPrintList = new UltraTabControl { Dock = DockStyle.Fill };
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].Controls.Add(grids[i]);
                tabPrintList.Controls.Add(pages[i]);
                tabPrintList.Tabs.Add(new UltraTab { TabPage = pages[i] });
                grids[i].CellContentClick += Grid_CellContentClick;
            }

            comboBoxPrinters = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(8, 26), Width = 220 };
            // The list holds the names of the installed printers.
            comboBoxPrinters.Items.AddRange(PrinterSettings.InstalledPrinters.Cast<object>().ToArray());
            // Selects the system default printer, whose name a new PrinterSettings carries.
            comboBoxPrinters.SelectedItem = new PrinterSettings().PrinterName;
            panelPrinter = new Panel { Dock = DockStyle.Top, Height = 56 };
            panelPrinter.Controls.AddRange(new Control[] { new Label { Text = "使用するプリンタ", Location = new Point(8, 6), AutoSize = true }, comboBoxPrinters });
            groupBoxCopies = new UltraGroupBox { Text = "部数", Dock = DockStyle.Top, Height = 56 };
            numericCopies.Location = new Point(12, 22);
            groupBoxCopies.Controls.Add(numericCopies);
            buttonAdjust = new Button { Text = "印字位置調整", AutoSize = true, Location = new Point(8, 6), Width = 120 };
            // The offset boxes stay hidden until 印字位置調整 toggles them.
            Panel adjust = new Panel { Location = new Point(8, 44), Size = new Size(230, 30), Visible = false };
            adjust.Controls.AddRange(new Control[] { new Label { Text = "左右", Location = new Point(0, 6), AutoSize = true }, numericLeft, new Label { Text = "上下(mm)", Location = new Point(104, 6), AutoSize = true }, numericTop });
            numericLeft.Location = new Point(36, 2);
            numericTop.Location = new Point(164, 2);
            buttonAdjust.Click += (s, e) => adjust.Visible = !adjust.Visible;
            panel3 = new Panel { Dock = DockStyle.Top, Height = 80 };
            panel3.Controls.AddRange(new Control[] { buttonAdjust, adjust });
            tabPagePrint = new UltraTabPageControl();
            // All three are docked to the top, and the last one in the collection docks first, so
            // the printer comes first, then copies, then the position controls.
            tabPagePrint.Controls.AddRange(new Control[] { panel3, groupBoxCopies, panelPrinter });
            tabPrint = new UltraTabControl { Dock = DockStyle.Right, Width = 250 };
            tabPrint.Controls.Add(tabPagePrint);
            tabPrint.Tabs.Add(new UltraTab { TabPage = tabPagePrint, Text = "印刷" });

            buttonTeishutsuSelect = new Button { Text = "提出用選択", AutoSize = true, Location = new Point(8, 10), Width = 100, Visible = false };
            buttonHikaeSelect = new Button { Text = "控用選択", AutoSize = true, Location = new Point(114, 10), Width = 100, Visible = false };
            buttonAllSelect = new Button { Text = "全選択", AutoSize = true, Location = new Point(220, 10), Width = 100 };
            buttonHelp = new Button { Text = "ヘルプ(&H)", AutoSize = true, Location = new Point(326, 10), Width = 100 };
            buttonPrintOut = new Button { Text = "印刷(&P)", AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Right, Width = 100 };
            buttonClose = new Button { Text = "閉じる(&C)", AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Right, Width = 100, DialogResult = DialogResult.Cancel };
            panel2 = new Panel { Dock = DockStyle.Bottom, Height = 50 };
            panel2.Controls.AddRange(new Control[] { buttonTeishutsuSelect, buttonHikaeSelect, buttonAllSelect, buttonHelp, buttonPrintOut, buttonClose });
            // The two right-hand buttons are placed again on every layout, so they follow the
            // panel's right edge when the dialog is resized.
            panel2.Layout += (s, e) => { buttonClose.Location = new Point(panel2.Width - 108, 10); buttonPrintOut.Location = new Point(panel2.Width - 214, 10); };
            // Works only on the grid of the selected tab, taken as the first control of its page.
            buttonAllSelect.Click += (s, e) => SelectAll((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0]);
            // Stays open when OnPrintOut returns 0, whether nothing was ticked or printing failed.
            buttonPrintOut.Click += (s, e) => { if (OnPrintOut() > 0) DialogResult = DialogResult.OK; };
            CancelButton = buttonClose;
            panel4 = new Panel { Dock = DockStyle.Top, Height = 24 };
            panel4.Controls.Add(new Label { Text = "印刷する帳票の提出用・控用を選択してください", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });

            ClientSize = new Size(764, 543);
            // Wide enough that each grid shows all its columns, 提出用 and 控用 last.
            MinimumSize = new Size(1000, 0);
            // The grid tabs come first in the collection, so they dock last and fill what the top
            // label, print tab and bottom buttons leave.
            Controls.AddRange(new Control[] { tabPrintList, panel4, tabPrint, panel2 });
        }

        /// <summary>
        /// Passed to PrintData.Get to fetch the list of forms.
        /// </summary>
        public string PRINTDATADLL { get; set; }
        public DataManager DataManager { get; set; }
        /// <summary>Frames and labels are printed with the data; false prints the data only (OCR forms).</summary>
        public bool IsFrame { get; set; } = true;
        /// <summary>The table of each range-selectable form, and its records' flags (bool[]).</summary>
        public Hashtable DBTableName { get; } = new Hashtable();
        /// <summary>
        /// Form ID to bool[] of records; OnPrintOut hands the array to the form's PrintClass.
        /// </summary>
        public Hashtable RangeItems { get; set; } = new Hashtable();

        /// <summary>Adds a row for each form of the category that IsID lets print.</summary>
        protected void SetHandGridView(HandDataGridView grid_, string category_)
        {
            // The columns are created only once; each call then appends rows, numbered on from the
            // grid's current row count.
            if (grid_.Columns.Count == 0)
            {
                grid_.Columns.AddRange(
                    new DataGridViewTextBoxColumn { HeaderText = "No", Width = 40, ReadOnly = true },
                    new DataGridViewTextBoxColumn { HeaderText = "様式", Width = 110, ReadOnly = true },
                    new DataGridViewTextBoxColumn { HeaderText = "帳票名", Width = 220, ReadOnly = true },
                    new DataGridViewButtonColumn { HeaderText = "範囲選択", Width = 70 },
                    new DataGridViewCheckBoxColumn { HeaderText = "提出用", Width = 50, CellTemplate = new DataGridViewDisableCheckBoxCell() },
                    new DataGridViewCheckBoxColumn { HeaderText = "カラー", Width = 50, CellTemplate = new DataGridViewDisableCheckBoxCell() },
                    new DataGridViewCheckBoxColumn { HeaderText = "控用", Width = 50, CellTemplate = new DataGridViewDisableCheckBoxCell() },
                    new DataGridViewTextBoxColumn { HeaderText = "区分", Visible = false },
                    new DataGridViewTextBoxColumn { HeaderText = "ID", Visible = false });
            }
            // Each form entry is read as category, ID, 様式 and 帳票名.
            foreach (string[] form in PrintData.Get(PRINTDATADLL).Forms.Where(f => f[0] == category_ && IsID(f[1], category_)))
            {
                DataGridViewRow row = new DataGridViewRow();
                // A form without a range option gets an empty text cell in place of a button. 提出用
                // and 控用 start unticked and カラー starts ticked.
                row.Cells.AddRange(new DataGridViewTextBoxCell { Value = grid_.Rows.Count + 1 }, new DataGridViewTextBoxCell { Value = form[2] }, new DataGridViewTextBoxCell { Value = form[3] },
                    IsRange(form[1]) ? new DataGridViewButtonCell { Value = "範囲選択" } : (DataGridViewCell)new DataGridViewTextBoxCell(),
                    new DataGridViewDisableCheckBoxCell { Value = false }, new DataGridViewDisableCheckBoxCell { Value = true }, new DataGridViewDisableCheckBoxCell { Value = false },
                    new DataGridViewTextBoxCell { Value = category_ }, new DataGridViewTextBoxCell { Value = form[1] });
                grid_.Rows.Add(row);
            }
        }

        /// <summary>
        /// The default lists every form of the category.
        /// </summary>
        protected virtual bool IsID(string ID_, string category_)
        {
            return true;
        }

        /// <summary>
        /// The default gives no form a range button.
        /// </summary>
        protected virtual bool IsRange(string ID_)
        {
            return false;
        }

        // 全選択: ticks 提出用 and 控用 of every form with input on the tab, or clears them again (the grid's Tag keeps which).
        private void SelectAll(HandDataGridView grid_)
        {
            // An untagged grid means the next press ticks. Only rows for which IsSelect is true
            // for the ID on the DataManager change, and both 提出用 and 控用 are set together.
            bool select = grid_.Tag == null;
            foreach (DataGridViewRow row in grid_.Rows)
                if (FendevioShared30.FendevioShared.IsSelect(DataManager, (string)row.Cells[(int)Index.Print.ID].Value))
                    row.Cells[(int)Index.Print.Teishutsu].Value = row.Cells[(int)Index.Print.Hikae].Value = select;
            // The tag belongs to each grid, so every tab toggles on its own.
            grid_.Tag = select ? "True" : null;
        }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // Reacts only to clicks in column 3 of a data row that holds a button, which means
            // only forms for which IsRange was true.
            if (e.RowIndex >= 0 && e.ColumnIndex == 3 && grid[3, e.RowIndex] is DataGridViewButtonCell)
                onRangeButtonClick?.Invoke((string)grid[(int)Index.Print.ID, e.RowIndex].Value, (string)grid[2, e.RowIndex].Value);
        }

        /// <summary>Prints the ticked forms; returns the number of forms printed.</summary>
        protected virtual int OnPrintOut()
        {
            HandDocument document = new HandDocument { IsFrame = IsFrame, DocumentName = Text };
            // Millimetres divided by 0.254 give hundredths of an inch, then negated: a left offset
            // of 2.0 gives X = −7.87.
            document.PrintableRect = new RectangleF((float)numericLeft.Value / -0.254f, (float)numericTop.Value / -0.254f, 0, 0);
            foreach (HandDataGridView grid in new[] { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5, handDataGridView6 })
                foreach (DataGridViewRow row in grid.Rows)
                    foreach (int flag in new[] { 1, 2 }.Where(f => true.Equals(row.Cells[(int)(f == 1 ? Index.Print.Teishutsu : Index.Print.Hikae)].Value)))
                    {
                        string id = (string)row.Cells[(int)Index.Print.ID].Value;
                        // A fresh PrintClass per copy kind, so the TargetFlags set below are not
                        // shared between the two passes.
                        PrintClass print = LoadPrintClass(id);
                        // Only forms that have a saved range get record selection; others keep
                        // whatever PrintClass gives by default.
                        if (RangeItems.ContainsKey(id)) print.SetSelectedItems((bool[])RangeItems[id]);
                        foreach (DrawClass draw in print.DrawClasses)
                        {
                            draw.TargetFlags = flag;
                            // Colour is on unless the カラー cell holds exactly false.
                            draw.IsColor = !false.Equals(row.Cells[5].Value);
                        }
                        document.DrawClassList.AddRange(print.DrawClasses);
                    }
            // With nothing ticked, nothing is printed and 0 is returned.
            if (document.DrawClassList.Count == 0) return 0;
            onBeforePrint?.Invoke(ref document);
            try
            {
                document.PrinterSettings.PrinterName = (string)comboBoxPrinters.SelectedItem;
                document.PrinterSettings.Copies = (short)numericCopies.Value;
                // StandardPrintController prints without the status dialog of the default
                // controller.
                document.PrintController = new StandardPrintController();
                document.Print();
            }
            catch (Exception)
            {
                LambdaMessages.Create().MessageShow("M64");
                return 0;
            }
            // The result counts the draw classes gathered, and the caller only tests it against 0.
            return document.DrawClassList.Count;
        }

        /// <summary>
        /// Subclasses may override this to build each form's PrintClass differently; the default
        /// builds it from the ID and the DataManager.
        /// </summary>
        protected virtual PrintClass LoadPrintClass(string ID_)
        {
            return new PrintClass(ID_, DataManager);
        }
    }
}
