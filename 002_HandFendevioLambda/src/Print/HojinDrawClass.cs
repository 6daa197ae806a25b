/*
 * Turns one form's data into printed pages. The constructor loads the library's layouts once per
 * path through PrintData and picks this id's layout. It resolves the data tag and title, collects
 * the single-value keys for the grid, and loads each detail block's filtered, ordered rows into
 * DataRows. Each table's columns are cut into bands of at most ten. Arrange then fixes the row
 * pitch and vertical position of the grid and every band, and Pages derives MaxPageNo from them.
 * Draw renders one page: the grid slice for that page, each band's header, rows and totals, then
 * the fixed-position items. Every value goes through Put's format, zero and minus rules and the
 * two handlers before Write shrinks it to fit its cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// Draws a form from its layout in the print data library: a title, the form's single values
    /// as a grid of labelled cells, and each detail table as rows (start record, lines per page),
    /// with a totals row. A form with no layout prints as a listing: its single values that hold
    /// something and every detail table FORMn, paged over all rows. Amounts print without
    /// sign (IsMinus marks a negative one with △) and zeros stay blank unless onJyokenZero says so;
    /// onJudgeJyoken has the last word on every item.
    /// </summary>
    public class HojinDrawClass : DrawClass
    {
        /// <summary>
        /// Page geometry is in millimetres, the same units as the layout's r= places. PointSize
        /// converts points to millimetres (1 pt = 25.4/72 ≈ 0.3528 mm), which is how Write turns a
        /// point size into a World-unit font.
        /// </summary>
        private const float Left = 15, Width = 180, Top = 24, Bottom = 287, Pitch = 6, MinPitch = 3.5f, Gap = 3, PointSize = 0.3528f;
        /// <summary>
        /// A table with more columns than this is split into several bands stacked under one
        /// another, each holding at most ten columns.
        /// </summary>
        private const int BandColumns = 10;
        /// <summary>
        /// Takes the first installed family with either name, falling back to the generic sans
        /// serif family.
        /// </summary>
        private static readonly FontFamily family = FontFamily.Families.FirstOrDefault(f => f.Name == "MS Gothic" || f.Name == "Noto Sans CJK JP") ?? FontFamily.GenericSansSerif;

        /// <summary>
        /// Null when the library has no layout for this id; the form then prints as a listing.
        /// </summary>
        private readonly Layout layout;
        private readonly string tag, title;
        /// <summary>
        /// Maps each of the tag's field names to its type. This decides whether a value is
        /// formatted as a number or printed as text.
        /// </summary>
        private readonly Dictionary<string, Type> types;
        /// <summary>
        /// Keys of the single values shown in the label/value grid, in print order. Draw pages
        /// through them when they do not all fit.
        /// </summary>
        private readonly List<string> fields;
        private readonly List<Band> bands = new List<Band>();
        /// <summary>
        /// Set by Arrange and read by Draw and Pages. The defaults keep Pages from dividing by zero
        /// before Arrange runs.
        /// </summary>
        private int gridColumns = 1, gridRows = 1;
        private float gridPitch = Pitch;

        public event JyokenZero onJyokenZero;
        public event judgeJyoken onJudgeJyoken;

        public HojinDrawClass(string id_, string printdll_, DataManager dm_)
            : base(id_, dm_)
        {
            PrintData data = PrintData.Get(printdll_);
            data.Layouts.TryGetValue(id_, out layout);
            // The form ID is the part of id_ before the first underscore; for example, "A_2" gives
            // "A". The data tag falls back to it when the layout names no src.
            string formId = id_.Split('_')[0];
            tag = layout?.Source ?? formId;
            // Form entries hold category, ID, number and name, so f[1] is the ID and form[3] the
            // name used as a fallback title.
            string[] form = data.Forms.FirstOrDefault(f => f[1] == formId);
            title = !string.IsNullOrEmpty(layout?.Title) ? layout.Title : form != null ? form[3] : id_;
            types = DataManager.GetFields(tag);
            List<LayoutBlock> blocks;
            if (layout == null)
            {
                // A listing shows only the fields that hold something: numbers other than zero (C)
                // and non-empty text (S).
                fields = types.Keys.Where(k => IsNumber(types[k]) ? dm_[k].C != 0 : dm_[k].S != "").ToList();
                // Detail table names are the tag followed by the block number, so for tag "A" a
                // table "A3" becomes block 3. Every listing block pages.
                blocks = dm_.DetailTables(tag).Select(t => new LayoutBlock { No = int.Parse(t.TableName.Substring(tag.Length)), Paging = true })
                    .OrderBy(b => b.No).ToList();
            }
            else
            {
                // All of the tag's fields are included only when id_ has no suffix. The layout's
                // data-kind field entries are added to them, then any key that also has a
                // fixed-position item is removed, because the placed item draws it.
                fields = (id_ == formId ? types.Keys : Enumerable.Empty<string>())
                    .Concat(layout.Fields.Keys.Where(k => new FieldNameClass(k)._データ種類 == DataKind.Data))
                    .Except(layout.Placed.Select(p => p.Key)).ToList();
                blocks = layout.Blocks;
            }
            // Sized by the highest block number and indexed by No - 1. Numbers that no block uses
            // stay null, and Rows treats those as empty; with no blocks the array is empty.
            DataRows = new DataRow[blocks.Select(b => b.No).DefaultIfEmpty(0).Max()][];
            foreach (LayoutBlock block in blocks)
            {
                DataTable table = dm_.T.Tables[block.Table ?? tag + block.No];
                // Rows are filtered by the block's Where expression and sorted by VIEWIDX when the
                // table has that column. A missing table gives no rows and no bands.
                DataRows[block.No - 1] = table == null ? new DataRow[0] : table.Select(block.Where, table.Columns.Contains("VIEWIDX") ? "VIEWIDX" : "");
                // VIEWIDX and columns starting with "A_" are never printed as band columns.
                string[] columns = table == null ? new string[0] : table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                    .Where(c => c != "VIEWIDX" && !c.StartsWith("A_")).ToArray();
                // For example, 23 columns become bands of 10, 10 and 3 columns, all pointing at
                // the same block.
                for (int i = 0; i < columns.Length; i += BandColumns)
                    bands.Add(new Band { Block = block, Columns = columns.Skip(i).Take(BandColumns).ToArray() });
            }
            // Arrange must run before Pages, because Pages reads the grid size and block line
            // counts that Arrange sets.
            Arrange(layout == null);
            MaxPageNo = Pages();
        }

        public override string Title { get { return title; } }

        public override void Select(Func<DataRow, int, bool> keep_)
        {
            base.Select(keep_);
            // The page count is recomputed from the rows as they stand after the base selection.
            MaxPageNo = Pages();
        }

        // Places the grid and the bands down the page; a listing gives each table an equal share.
        private void Arrange(bool listing_)
        {
            // The usable height is 263 mm.
            float space = Bottom - Top;
            int blockCount = bands.Select(b => b.Block).Distinct().Count();
            if (listing_)
            {
                // In a listing, the tables share half the page when there are grid fields,
                // otherwise the whole page, split equally per table. Within one table, the lines
                // are divided among its bands, and one line per band is given up for the header.
                // Example: 2 tables with fields gives share 65.75, which is 10 rows at 6 mm. A
                // table with 2 bands gets 10/2 - 1 = 4 lines.
                float share = (fields.Count > 0 ? space / 2 : space) / Math.Max(blockCount, 1);
                foreach (IGrouping<LayoutBlock, Band> group in bands.GroupBy(b => b.Block))
                    group.Key.Lines = Math.Max(1, (int)(share / Pitch) / group.Count() - 1);
            }
            // Counts every band's header, data lines and totals row.
            int rows = bands.Sum(b => b.Rows);
            // Bands may use up to 60% of the height when grid fields exist, less a 3 mm gap per
            // band, and the pitch is clamped to 3..6 mm. Example: 20 rows in 2 bands gives (157.8
            // - 6) / 20 = 7.59, which clamps to 6.
            float pitch = rows == 0 ? Pitch : Math.Max(3, Math.Min(Pitch, (space * (fields.Count > 0 ? 0.6f : 1) - Gap * bands.Count) / rows));
            // Whatever the bands leave over goes to the grid.
            float gridSpace = space - rows * pitch - Gap * bands.Count;
            // Up to 30 fields use 2 columns, up to 120 use 3, and more use 4.
            gridColumns = fields.Count <= 30 ? 2 : fields.Count <= 120 ? 3 : 4;
            int needed = (fields.Count + gridColumns - 1) / gridColumns;
            // The grid pitch is clamped to 3.5..6 mm. gridRows is then how many rows fit, at least
            // 1 and no more than needed; fields that do not fit go to later pages. Example: 50
            // fields over 3 columns need 17 rows, and 100 mm gives a pitch of 5.88 with 17 rows.
            gridPitch = needed == 0 ? 0 : Math.Max(MinPitch, Math.Min(Pitch, gridSpace / needed));
            gridRows = needed == 0 ? 1 : Math.Max(1, Math.Min(needed, (int)(gridSpace / gridPitch)));
            // The bands start under the grid plus one gap, or at the top when there are no grid
            // fields.
            float y = Top + (needed == 0 ? 0 : gridRows * gridPitch + Gap);
            foreach (Band band in bands)
            {
                band.Y = y;
                band.Pitch = pitch;
                y += band.Rows * pitch + Gap;
            }
        }

        private int Pages()
        {
            // The grid pages are the field count divided by the cells per page, rounded up; zero
            // fields give zero.
            int pages = (fields.Count + gridRows * gridColumns - 1) / (gridRows * gridColumns);
            foreach (LayoutBlock block in bands.Select(b => b.Block).Where(b => b.Paging))
                pages = Math.Max(pages, (Rows(block).Length - block.Start + block.Lines - 1) / block.Lines);
            return Math.Max(1, pages);
        }

        private DataRow[] Rows(LayoutBlock block_)
        {
            // Returns an empty array for a block number past DataRows or with no loaded rows.
            return DataRows != null && DataRows.Length >= block_.No && DataRows[block_.No - 1] != null ? DataRows[block_.No - 1] : new DataRow[0];
        }

        protected override void Draw(Graphics g_, bool frame_)
        {
            // Colour mode tints only the frame, title and labels; Put draws values with black.
            Color ink = IsColor ? Color.FromArgb(160, 30, 30) : Color.Black;
            using (Pen pen = new Pen(ink, 0.2f))
            using (Brush brush = new SolidBrush(ink))
            {
                // The title, the grid frame and labels, the band headers and the cell borders are
                // drawn only when frame_ is set. Values are drawn in both cases.
                if (frame_) Write(g_, new RectangleF(Left, 8, Width, 12), title, StringAlignment.Center, brush, 12);
                if (TargetFlags == 2) Write(g_, new RectangleF(Left + Width - 12, 8, 12, 8), "控", StringAlignment.Center, Brushes.Black, 12);
                // When all fields fit on one page, every page repeats them. Otherwise page n
                // starts at (n - 1) * perPage, and pages past the last slice draw no grid.
                int perPage = gridRows * gridColumns, first = fields.Count <= perPage ? 0 : (CurPageNo - 1) * perPage;
                float cellWidth = Width / gridColumns;
                for (int i = 0; i < perPage && first + i < fields.Count; i++)
                {
                    string key = fields[first + i];
                    // Cells fill column by column. With gridRows 17, i = 18 lands in the second
                    // column, second row.
                    float x = Left + i / gridRows * cellWidth, y = Top + i % gridRows * gridPitch;
                    RectangleF label = new RectangleF(x, y, cellWidth * 0.4f, gridPitch), value = new RectangleF(x + label.Width, y, cellWidth - label.Width, gridPitch);
                    if (frame_)
                    {
                        g_.DrawRectangles(pen, new[] { label, value });
                        // The label text is the key after its first underscore.
                        Write(g_, label, key.Substring(key.IndexOf('_') + 1), StringAlignment.Near, brush, 7);
                    }
                    Put(g_, value, key, null, 0, frame_, null, null, brush);
                }
                foreach (Band band in bands) DrawBand(g_, band, frame_, pen, brush);
                // Fixed-position items are drawn at their own rectangles on every page.
                foreach (LayoutItem item in layout?.Placed ?? new List<LayoutItem>()) Put(g_, item.Rect, item.Key, item, 0, frame_, null, null, brush);
            }
        }

        private void DrawBand(Graphics g_, Band band_, bool frame_, Pen pen_, Brush brush_)
        {
            LayoutBlock block = band_.Block;
            float cellWidth = Width / Math.Max(band_.Columns.Length, 1);
            int first = block.Start + (CurPageNo - 1) * block.Lines;
            for (int line = -1; line <= block.Lines; line++)
            {
                if (line == block.Lines && block.Totals.Count == 0) break;
                float y = band_.Y + (line + 1) * band_.Pitch;
                // The header and totals rows pass the page's first record number to the handlers.
                int recno = line < 0 || line == block.Lines ? first : first + line;
                DataRow[] rows = Rows(block);
                // Past the last row the cell is still framed but Put receives no row, so the value
                // stays blank.
                DataRow row = recno >= 0 && recno < rows.Length ? rows[recno] : null;
                DataTable table = DataManager.T.Tables[block.Table ?? tag + block.No];
                for (int c = 0; c < band_.Columns.Length; c++)
                {
                    RectangleF cell = new RectangleF(Left + c * cellWidth, y, cellWidth, band_.Pitch);
                    // Builds the key as tag_D_No_column; Put cuts the column name back out of it.
                    string key = tag + "_D_" + block.No + "_" + band_.Columns[c];
                    if (frame_) g_.DrawRectangle(pen_, cell.X, cell.Y, cell.Width, cell.Height);
                    if (line < 0)
                    {
                        if (frame_) Write(g_, cell, band_.Columns[c], StringAlignment.Center, brush_, 7);
                    }
                    else if (line < block.Lines)
                    {
                        LayoutItem item = null;
                        if (layout != null) layout.Fields.TryGetValue(key, out item);
                        Put(g_, cell, key, item, recno, frame_, row, table, brush_);
                    }
                    else
                    {
                        // A total whose key matches this cell's key is drawn in that cell. A total
                        // with an empty key, which is a label, goes only in the first column of
                        // the block's first band.
                        foreach (LayoutItem total in block.Totals.Where(t => t.Key == key || t.Key == "" && c == 0 && band_ == bands.First(b => b.Block == block)))
                            Put(g_, cell, total.Key, total, recno, frame_, null, table, brush_);
                    }
                }
            }
        }

        /// <summary>Prints one item: its value by the zero and minus rules, then the form's own rules.</summary>
        private void Put(Graphics g_, RectangleF cell_, string key_, LayoutItem item_, int recno_, bool frame_, DataRow row_, DataTable table_, Brush labelBrush_)
        {
            FieldNameClass field = new FieldNameClass(key_);
            // An empty key marks a label. NoEntity means the item is drawn without reading its
            // value.
            bool label = key_ == "", noEntity = item_ != null && item_.NoEntity;
            object value = null;
            Type type = typeof(string);
            if (!label && field._データ種類 == DataKind.データ)
            {
                // The column name starts after "_D_", then as many characters as field.要素１ holds,
                // plus one more for the separating underscore.
                string column = key_.Substring(key_.IndexOf("_D_") + 4 + field.要素１.Length);
                // The type comes from the table even when there is no row, so empty cells still
                // get number alignment.
                if (table_ != null && table_.Columns.Contains(column)) type = table_.Columns[column].DataType;
                if (row_ != null && !noEntity && row_.Table.Columns.Contains(column)) value = row_[column];
            }
            else if (!label && !noEntity)
            {
                // A key not in the tag's fields counts as decimal when the item has a format,
                // otherwise as text.
                type = types.ContainsKey(key_) ? types[key_] : item_?.Format != null ? typeof(decimal) : typeof(string);
                value = IsNumber(type) ? (object)DataManager[key_].C : DataManager[key_].S;
            }
            OutRecClass rec = new OutRecClass
            {
                Code = item_ != null ? item_.Code : label ? DrawCode.文字 : DrawCode.フィールド,
                FieldName = field,
                Text = new[] { label ? item_.Text : "" },
                OutFormat = new OutFormat { FormatString = "{0:" + (item_?.Format ?? (type == typeof(decimal) ? "#,0.####" : "0")) + "}" },
                Jyoken = new Jyoken { 実体なし = noEntity, 個別判定要素 = item_?.Judge ?? "" }
            };
            // Null or DBNull leaves the text blank. A numeric zero stays blank unless onJyokenZero
            // returns true. Any other number prints as its absolute value with IsMinus set, so
            // -1500 ends up as "△1,500".
            if (value != null && value != DBNull.Value)
            {
                if (!IsNumber(type)) rec.Text[0] = Convert.ToString(value);
                else if (Convert.ToDecimal(value) != 0)
                {
                    rec.Text[0] = string.Format(rec.OutFormat.FormatString, Math.Abs(Convert.ToDecimal(value)));
                    rec.IsMinus = Convert.ToDecimal(value) < 0;
                }
                else if (onJyokenZero != null && onJyokenZero(field, DataManager, recno_)) rec.Text[0] = string.Format(rec.OutFormat.FormatString, 0m);
            }
            // The handler receives rec by reference and may change its text, IsPrint or IsMinus
            // before anything is drawn.
            onJudgeJyoken?.Invoke(ref rec, DataManager, recno_);
            // Nothing is drawn when IsPrint is false or the text is empty. A label is also skipped
            // on a values-only pass unless it carries a judge element.
            if (label && !frame_ && rec.Jyoken.個別判定要素 == "" || !rec.IsPrint || rec.Text[0] == "") return;
            bool number = IsNumber(type);
            // Numbers are right-aligned. The size is the item's when given, else 9 pt.
            Write(g_, cell_, (rec.IsMinus ? "△" : "") + rec.Text[0], number ? StringAlignment.Far : StringAlignment.Near, label ? labelBrush_ : Brushes.Black, item_ != null && item_.Size > 0 ? item_.Size : 9);
        }

        private static bool IsNumber(Type type_)
        {
            return type_ == typeof(decimal) || type_ == typeof(int) || type_ == typeof(byte) || type_ == typeof(double) || type_ == typeof(long);
        }

        // Writes one line of text in the cell, smaller where it would not fit.
        private static void Write(Graphics g_, RectangleF cell_, string text_, StringAlignment align_, Brush brush_, float size_)
        {
            // The size is capped at 1.9 pt per millimetre of cell height, which makes the glyphs
            // about two thirds of the cell height, with a floor of 3 pt.
            float size = Math.Max(3, Math.Min(size_, cell_.Height * 1.9f));
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Alignment = align_, LineAlignment = StringAlignment.Center })
            {
                Font font = new Font(family, size * PointSize, GraphicsUnit.World);
                float width = g_.MeasureString(text_, font).Width;
                // Text too wide is shrunk in proportion, down to 3 pt. For example, 40 mm of text
                // at 9 pt in a 20 mm cell becomes 9 * 19 / 40 = 4.275 pt.
                if (width > cell_.Width - 1)
                {
                    font.Dispose();
                    font = new Font(family, Math.Max(3, size * (cell_.Width - 1) / width) * PointSize, GraphicsUnit.World);
                }
                // The text is inset 0.5 mm on each side and never wraps.
                using (font) g_.DrawString(text_, font, brush_, new RectangleF(cell_.X + 0.5f, cell_.Y, cell_.Width - 1, cell_.Height), format);
            }
        }

        /// <summary>
        /// One stack of up to ten columns from one block. Arrange fills in Y and Pitch.
        /// </summary>
        private class Band
        {
            public LayoutBlock Block;
            public string[] Columns;
            public float Y, Pitch;
            /// <summary>
            /// One header row, the block's lines, and one totals row when the block has totals.
            /// </summary>
            public int Rows { get { return 1 + Block.Lines + (Block.Totals.Count > 0 ? 1 : 0); } }
        }
    }

    internal class LayoutItem
    {
        /// <summary>
        /// An empty Key marks a label whose Text is printed. Rect is empty for items laid out by
        /// grid or band, and Size 0 means the default size.
        /// </summary>
        public string Key = "", Text = "", Format, Judge;
        public DrawCode Code;
        public bool NoEntity;
        public RectangleF Rect;
        public float Size;
    }

    internal class LayoutBlock
    {
        /// <summary>
        /// No numbers the block from 1 and indexes DataRows. Start is the first record shown, and
        /// Lines the records per page.
        /// </summary>
        public int No, Start, Lines;
        public string Table, Where = "";
        public bool Paging;
        public List<LayoutItem> Totals = new List<LayoutItem>();
    }

    internal class Layout
    {
        /// <summary>
        /// Fields holds items found by key while drawing; Placed holds items drawn at their own
        /// rectangles.
        /// </summary>
        public string Source, Title;
        public List<LayoutBlock> Blocks = new List<LayoutBlock>();
        public Dictionary<string, LayoutItem> Fields = new Dictionary<string, LayoutItem>();
        public List<LayoutItem> Placed = new List<LayoutItem>();
    }

    /// <summary>
    /// The layouts and the list of printable forms held in a print data library (its embedded
    /// Layouts.txt, whose head tells the format), read once per library from the program's folder.
    /// </summary>
    internal class PrintData
    {
        /// <summary>
        /// Keyed by full path and guarded by the lock. A missing library is cached as empty, so it
        /// is never looked up again.
        /// </summary>
        private static readonly Dictionary<string, PrintData> cache = new Dictionary<string, PrintData>();

        public readonly Dictionary<string, Layout> Layouts = new Dictionary<string, Layout>();
        /// <summary>Category, ID, number, name of each form the blank-paper dialog lists.</summary>
        public readonly List<string[]> Forms = new List<string[]>();

        public static PrintData Get(string printdll_)
        {
            lock (cache)
            {
                PrintData data;
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, printdll_ ?? "");
                if (cache.TryGetValue(path, out data)) return data;
                data = new PrintData();
                if (File.Exists(path))
                    using (Stream stream = Assembly.LoadFrom(path).GetManifestResourceStream("Layouts.txt"))
                    using (StreamReader reader = new StreamReader(stream)) data.Read(reader);
                return cache[path] = data;
            }
        }

        /// <summary>
        /// Each line splits on spaces; tokens holding "=" are options and the rest are words, in
        /// order. The first character picks the record kind: P adds a form entry, @ starts a layout
        /// named by the rest of its token, D adds a block, K a total, F a field and T a fixed
        /// label. D, K, F and T lines apply to the most recent @ layout.
        /// </summary>
        private void Read(TextReader reader_)
        {
            Layout layout = null;
            string line;
            while ((line = reader_.ReadLine()) != null)
            {
                string[] tokens = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (tokens.Length == 0 || tokens[0].StartsWith("#")) continue;
                // Repeating an option key on one line makes ToDictionary throw.
                Dictionary<string, string> options = tokens.Skip(1).Where(t => t.Contains('=')).ToDictionary(t => t.Substring(0, t.IndexOf('=')), t => t.Substring(t.IndexOf('=') + 1));
                string[] words = tokens.Skip(1).Where(t => !t.Contains('=')).ToArray();
                string value;
                switch (tokens[0][0])
                {
                    case 'P':
                        // The first three words are kept as they are, and the rest are joined back
                        // into the name.
                        Forms.Add(new[] { words[0], words[1], words[2], string.Join(" ", words.Skip(3)) });
                        break;
                    case '@':
                        Layouts[tokens[0].Substring(1)] = layout = new Layout { Source = options.TryGetValue("src", out value) ? value : null, Title = string.Join(" ", words) };
                        break;
                    case 'D':
                        layout.Blocks.Add(new LayoutBlock
                        {
                            No = int.Parse(words[0]), Start = int.Parse(words[1]), Lines = int.Parse(words[2]), Paging = words.Contains("+"),
                            Table = options.TryGetValue("t", out value) ? value : null, Where = options.TryGetValue("w", out value) ? value : ""
                        });
                        break;
                    case 'K':
                        // The first word names the block, which an earlier D line must have
                        // created.
                        layout.Blocks.First(b => b.No == int.Parse(words[0])).Totals.Add(Item(words.Skip(1).ToArray(), options));
                        break;
                    case 'F':
                        LayoutItem item = Item(words, options);
                        // Without r= the item is looked up by key for the grid and bands; with r=
                        // it is drawn at its own place.
                        if (item.Rect.IsEmpty) layout.Fields[item.Key] = item;
                        else layout.Placed.Add(item);
                        break;
                    case 'T':
                        layout.Placed.Add(Item(new[] { "-" }.Concat(words).ToArray(), options));
                        break;
                }
            }
        }

        // Key ("-" for a label), label text, and the options f= format, c= code (S SPACE, G 銀行関連), j= 個別判定要素,
        // n= 実体なし, r= place x,y,w,h (mm), s= size (pt).
        private static LayoutItem Item(string[] words_, Dictionary<string, string> options_)
        {
            string value;
            // r= takes four comma-separated numbers in invariant culture; without it the rectangle
            // is empty.
            float[] rect = options_.TryGetValue("r", out value) ? value.Split(',').Select(v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray() : new float[4];
            return new LayoutItem
            {
                Rect = new RectangleF(rect[0], rect[1], rect[2], rect[3]),
                Size = options_.TryGetValue("s", out value) ? float.Parse(value, System.Globalization.CultureInfo.InvariantCulture) : 0,
                Key = words_[0] == "-" ? "" : words_[0],
                Text = string.Join(" ", words_.Skip(1)),
                Format = options_.TryGetValue("f", out value) ? value : null,
                Judge = options_.TryGetValue("j", out value) ? value : null,
                NoEntity = options_.ContainsKey("n"),
                Code = !options_.TryGetValue("c", out value) ? DrawCode.フィールド : value == "S" ? DrawCode.SPACE : DrawCode.銀行関連
            };
        }
    }
}
