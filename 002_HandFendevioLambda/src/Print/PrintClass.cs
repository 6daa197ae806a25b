using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;

namespace Hand.Fendevio.Lambda.Print
{
    public enum DrawCode { フィールド, 文字, SPACE, 銀行関連 }

    /// <summary>Data: a single value (FORM_T_a_b_c, X_…); データ: a column of a detail table (FORM_D_n_Ck); なし: no field.</summary>
    public enum DataKind { なし, Data, データ }

    public delegate bool JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_);
    public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);

    /// <summary>A field key split into its parts: FORM_T_a_b_c gives 要素１..３ = a, b, c; FORM_D_n_Ck gives 要素１ = n, 要素３ = k.</summary>
    public class FieldNameClass
    {
        private readonly string name;

        public FieldNameClass(string name_)
        {
            name = name_ ?? "";
            string[] parts = name.Split('_');
            タグ名 = parts[0];
            if (name.Length == 0) return;
            _データ種類 = parts.Length > 3 && parts[1] == "D" ? DataKind.データ : DataKind.Data;
            if (_データ種類 == DataKind.データ)
            {
                要素１ = parts[2];
                string column = string.Join("_", parts.Skip(3));
                要素３ = column.Length > 1 && column[0] == 'C' && column.Skip(1).All(char.IsDigit) ? column.Substring(1) : column;
            }
            else if (parts.Length > 4)
            {
                要素１ = parts[2];
                要素２ = parts[3];
                要素３ = parts[4];
            }
        }

        public string タグ名 { get; }
        public string 要素１ { get; } = "";
        public string 要素２ { get; } = "";
        public string 要素３ { get; } = "";
        public DataKind _データ種類 { get; }

        public override string ToString() { return name; }

        public static implicit operator string(FieldNameClass field_) { return field_?.name; }
    }

    public class OutFormat
    {
        /// <summary>A composite format with {0}, given the absolute value of an amount.</summary>
        public string FormatString { get; set; }
    }

    public class Jyoken
    {
        /// <summary>The item has no data of its own (a total slot filled by the form's rules).</summary>
        public bool 実体なし { get; set; }
        public string 個別判定要素 { get; set; } = "";
    }

    /// <summary>One item about to be printed: what the form's rules see and may change.</summary>
    public class OutRecClass
    {
        public DrawCode Code { get; set; }
        public FieldNameClass FieldName { get; set; }
        public string[] Text { get; set; }
        public bool IsPrint { get; set; } = true;
        public bool IsMinus { get; set; }
        public OutFormat OutFormat { get; set; }
        public Jyoken Jyoken { get; set; }
    }

    public static class PrintUtility
    {
        public static int RecordCount(DataTable table_, string filter_)
        {
            return table_.Select(filter_).Length;
        }
    }

    /// <summary>What prints one form: its pages, each from one of its DrawClasses.</summary>
    public class PrintClass
    {
        protected List<DrawClass> drawClasses = new List<DrawClass>();

        public PrintClass(string id_, DataManager dm_)
        {
            ID = id_;
            DataManager = dm_;
        }

        public string ID { get; }
        public DataManager DataManager { get; }
        public List<DrawClass> DrawClasses { get { return drawClasses; } }
        public string DocumentName { get { return drawClasses.Count > 0 ? drawClasses[0].Title : ID; } }

        /// <summary>Keeps only the record whose VIEWIDX is viewIdx_ (the one shown on screen); below 1 keeps all.</summary>
        public virtual void SetSelectedItems(int viewIdx_)
        {
            if (viewIdx_ < 1) return;
            foreach (DrawClass draw in drawClasses) draw.Select((row, i) => row.Table.Columns.Contains("VIEWIDX") && (int)row["VIEWIDX"] == viewIdx_);
        }

        /// <summary>Keeps the records whose flag is set (a range chosen in the blank-paper dialog).</summary>
        public virtual void SetSelectedItems(bool[] items_)
        {
            foreach (DrawClass draw in drawClasses) draw.Select((row, i) => i < items_.Length && items_[i]);
        }
    }

    /// <summary>The pages of one layout: page CurPageNo of MaxPageNo is drawn at a time.</summary>
    public abstract class DrawClass
    {
        protected DrawClass(string id_, DataManager dm_)
        {
            ID = id_;
            DataManager = dm_;
        }

        public string ID { get; }
        public DataManager DataManager { get; }
        /// <summary>1 提出用, 2 控用.</summary>
        public int TargetFlags { get; set; } = 1;
        public int MaxPageNo { get; set; } = 1;
        public int CurPageNo { get; private set; }
        /// <summary>The rows of each detail table, [table - 1][record].</summary>
        public DataRow[][] DataRows { get; set; }
        public bool IsColor { get; set; } = true;
        public virtual string Title { get { return ID; } }

        /// <summary>Draws page pageNo_ on a Graphics scaled to millimetres (fonts in World units); frame_ adds the frames and labels (blank paper).</summary>
        public void DrawPage(Graphics g_, int pageNo_, bool frame_)
        {
            CurPageNo = pageNo_;
            Draw(g_, frame_);
        }

        protected abstract void Draw(Graphics g_, bool frame_);

        /// <summary>Narrows the records of the first detail table.</summary>
        public virtual void Select(Func<DataRow, int, bool> keep_)
        {
            if (DataRows != null && DataRows.Length > 0 && DataRows[0] != null) DataRows[0] = DataRows[0].Where(keep_).ToArray();
        }
    }

    /// <summary>Prints the pages of its DrawClasses in list order, each DrawClass pages 1 to MaxPageNo.</summary>
    public class HandDocument : PrintDocument
    {
        private List<KeyValuePair<DrawClass, int>> pages;
        private int next;

        public List<DrawClass> DrawClassList { get; } = new List<DrawClass>();
        /// <summary>The printable area of the printer (1/100 inch); printing draws from its corner.</summary>
        public RectangleF PrintableRect { get; set; }
        /// <summary>Draws frames and labels (blank paper); false prints the data only (preprinted forms).</summary>
        public bool IsFrame { get; set; } = true;
        public int PageCount { get { return Pages().Count; } }

        /// <summary>Draws page index_ (0-based) on a Graphics of a bitmap.</summary>
        public void DrawPage(Graphics g_, int index_)
        {
            Draw(g_, Pages()[index_]);
        }

        private void Draw(Graphics g_, KeyValuePair<DrawClass, int> page_)
        {
            GraphicsState state = g_.Save();
            g_.PageUnit = GraphicsUnit.Pixel;
            g_.ScaleTransform(g_.DpiX / 25.4f, g_.DpiY / 25.4f);
            page_.Key.DrawPage(g_, page_.Value, IsFrame);
            g_.Restore(state);
        }

        private List<KeyValuePair<DrawClass, int>> Pages()
        {
            return DrawClassList.SelectMany(d => Enumerable.Range(1, Math.Max(d.MaxPageNo, 0)).Select(p => new KeyValuePair<DrawClass, int>(d, p))).ToList();
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            pages = Pages();
            if (PrinterSettings.PrintRange == PrintRange.SomePages)
                pages = pages.Skip(PrinterSettings.FromPage - 1).Take(PrinterSettings.ToPage - PrinterSettings.FromPage + 1).ToList();
            next = 0;
        }

        // Text drawn straight onto Mono's printer surface lands away from its place, so each page goes
        // to the printer (and to the preview) as a 300 dpi image.
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (next < pages.Count)
                using (Bitmap image = new Bitmap(e.PageBounds.Width * 3, e.PageBounds.Height * 3))
                {
                    image.SetResolution(300, 300);
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.White);
                        Draw(g, pages[next]);
                    }
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Display;
                    e.Graphics.DrawImage(image, PrintController.IsPreview ? e.PageBounds : new RectangleF(-PrintableRect.X, -PrintableRect.Y, e.PageBounds.Width, e.PageBounds.Height));
                }
            e.HasMorePages = ++next < pages.Count;
        }
    }

    /// <summary>A printer chosen by name.</summary>
    public class Printer
    {
        public Printer(string printerName_)
        {
            PrinterSettings = new PrinterSettings { PrinterName = printerName_ };
        }

        public string PrinterName { get { return PrinterSettings.PrinterName; } }
        public PrinterSettings PrinterSettings { get; }
        public RectangleF PrintableRect { get { return PrinterSettings.DefaultPageSettings.PrintableArea; } }

        public bool IsValid(string printerName_)
        {
            return PrinterSettings.InstalledPrinters.Cast<string>().Contains(printerName_);
        }
    }
}
