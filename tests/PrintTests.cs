/*
 * Tests the printing of returns by capturing what each page draws. WithRows fills a detail table
 * with numbered rows, and Load builds a document from a form's print class after a selection step.
 * Printed hooks every draw class of a document and draws all its pages onto a small bitmap, so
 * each printed item becomes a comparable string. InDialog runs an action and reads a value from
 * the dialog it opens. Tests then compare these strings, page counts, dialog grids and a PDF
 * written to disk against what each form should print.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Tool;
using Xunit;
using static Hand.Fendevio.Tests.CalculationTests;

namespace Hand.Fendevio.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Appends count rows with VIEWIDX 1 to count and returns the same DataManager, so calls
        /// can be chained. For example, count 3 with amount i =&gt; i gives rows whose amount
        /// columns hold 1, 2 and 3 and whose C2 holds C2-1, C2-2 and C2-3.
        /// </summary>
        private static DataManager WithRows(DataManager D, string table, int count, Func<int, decimal> amount)
        {
            DataTable rows = D.T.Tables[table];
            for (int i = 1; i <= count; i++)
            {
                DataRow row = rows.NewRow();
                row["VIEWIDX"] = i;
                // Every decimal column of a row gets the same amount, not just one chosen column.
                foreach (DataColumn column in rows.Columns) if (column.DataType == typeof(decimal)) row[column] = amount(i);
                // C1 and C2 are filled only where the table has them, so tables without these
                // columns still take rows.
                foreach (string column in new[] { "C1", "C2" }) if (rows.Columns.Contains(column)) row[column] = column + "-" + i;
                rows.Rows.Add(row);
            }
            return D;
        }

        // What look finds in the dialog of type T that opening shows; the dialog is then closed.
        private static R InDialog<T, R>(Action opening, Func<T, R> look) where T : Form
        {
            // found is set only inside the handler, so it stays default(R) if no dialog of type T
            // is handled.
            R found = default(R);
            User.Answer(opening, User.On<T>(dialog => { found = look(dialog); dialog.Close(); }));
            return found;
        }

        // Every item the document's pages print: "layout/page field#record=text", "-" before a minus.
        private static List<string> Printed(HandDocument document)
        {
            // Records go into the list in the order the pages are drawn, and each document page is
            // drawn once below.
            List<string> printed = new List<string>();
            foreach (HojinDrawClass draw in document.DrawClassList)
                draw.onJudgeJyoken += (ref OutRecClass rec, DataManager dm, int recno) =>
                {
                    // Items not marked for printing, and items whose first text is empty, such as
                    // a zero printed blank, are left out.
                    if (rec.IsPrint && rec.Text[0] != "") printed.Add(string.Format("{0}/{1} {2}#{3}={4}{5}", draw.ID, draw.CurPageNo, rec.FieldName, recno, rec.IsMinus ? "-" : "", rec.Text[0]));
                };
            // A 10 by 10 bitmap gives a Graphics to draw on without a printer; only the records
            // reported to the handler are kept.
            using (Bitmap bitmap = new Bitmap(10, 10))
            using (Graphics graphics = Graphics.FromImage(bitmap))
                for (int i = 0; i < document.PageCount; i++) document.DrawPage(graphics, i);
            return printed;
        }

        /// <summary>
        /// select runs before the draw classes are copied, so a selection made there decides the
        /// pages the document holds.
        /// </summary>
        private static HandDocument Load(string id, DataManager D, Action<PrintClass> select)
        {
            PrintClass print = PrintHojin.Load(id, D);
            select(print);
            HandDocument document = new HandDocument();
            document.DrawClassList.AddRange(print.DrawClasses);
            return document;
        }

        [Fact]
        public void PreviewOfAFormPagesItsDetailRowsAndPrintsZerosBlankAndMinusesMarked()
        {
            // Eleven rows: row 4 is -1500, row 5 is zero and the rest are i*1000. Rows 2 to 11 add
            // up to 2000+3000-1500+0+6000+…+11000 = 54,500, the 次葉合計 asserted below.
            DataManager D = WithRows(NewReturn("", "", false), "H080001", 11, i => i == 4 ? -1500 : i == 5 ? 0 : i * 1000);
            HandDocument document = InDialog<HandPreviewDialog, HandDocument>(() => new PrintHojin(D).Preview("H08000", -1), d => d.Document);
            // A PreviewPrintController renders the pages in memory, so the pages can be counted
            // without a printer.
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            // Three pages: the form's own page and two pages of the continuation layout H08000_1.
            Assert.Equal(3, controller.GetPreviewPageInfo().Length);
            List<string> printed = Printed(document);
            // The record number after # counts from zero, so #0 is the row with VIEWIDX 1 and #3
            // is row 4 with -1,500.
            Assert.Contains("H08000/1 H08000_D_1_C3#0=1,000", printed);
            Assert.Contains("H08000/1 H08000_D_1_C1#1=\u3000次葉合計", printed);
            Assert.Contains("H08000/1 H08000_D_1_C3#1=54,500", printed);
            Assert.Contains("H08000_1/1 H08000_D_1_C3#3=-1,500", printed);
            // Row 5 holds zero, prints blank, and so never reaches the list.
            Assert.DoesNotContain(printed, p => p.Contains("_D_1_C3#4="));
            Assert.Contains("H08000_1/2 H08000_D_1_C3#10=11,000", printed);
            Assert.Contains("H08000_1/2 H08000_D_1_C3#9=54,500", printed);
            // The 54,500 total appears on the second continuation page only, not on the first.
            Assert.DoesNotContain(printed, p => p.StartsWith("H08000_1/1") && p.Contains("=54,500"));
        }

        [Fact]
        public void AZeroPrintsOnlyWhereTheFormsRuleAsksForIt()
        {
            // With T_2_1_12 set to 5, T_2_1_14 prints its 0, while T_2_2_14 and T_2_1_13 print
            // nothing.
            List<string> printed = Printed(Load("H06201", NewReturn("H06201", "T_2_1_12=5", false), p => { }));
            Assert.Contains("H06201/1 H06201_T_2_1_14#0=0", printed);
            Assert.DoesNotContain(printed, p => p.Contains("H06201_T_2_2_14") || p.Contains("H06201_T_2_1_13"));
        }

        [Fact]
        public void RangeAndScreenSelectionsPrintOnlyTheChosenRecords()
        {
            DataManager D = WithRows(NewReturn("", "", false), "C060001", 3, i => i);
            // Three rows give three pages when nothing is selected.
            Assert.Equal(3, Load("C06007", D, p => { }).PageCount);
            // With the first and third records selected, only their C2 values, C2-1 and C2-3, are
            // printed.
            List<string> printed = Printed(Load("C06007", D, p => p.SetSelectedItems(new[] { true, false, true })));
            Assert.Equal(new[] { "C2-1", "C2-3" }, printed.Where(p => p.Contains("_C2#")).Select(p => p.Split('=')[1]));
        }

        // 印字設定: a prefecture's form prints every prefecture, or (1) the one shown on screen; 別表一 prints its attachments.
        [Fact]
        public void PrintSettingsDecideWhatTheirFormsPrint()
        {
            DataManager D = WithRows(NewReturn("", "H01010_T_5_1_2=1", false), "C060001", 3, i => i);
            // SetSelectedItems(2) picks the printing of every prefecture here, one page for each
            // of the three rows.
            Assert.Equal(3, Load("C06002", D, p => p.SetSelectedItems(2)).PageCount);
            // Setting C06000_T_1_1_9 to 1 narrows the same selection to a single page.
            D["C06000_T_1_1_9"].SS = "1";
            Assert.Equal(1, Load("C06002", D, p => p.SetSelectedItems(2)).PageCount);
            Assert.Contains("H01011/1 H01010_T_5_1_2#0=1", Printed(Load("H01011", D, p => { })));
        }

        // H06202's input is held by H06200, as its screen shows.
        [Fact]
        public void SelectAllTicksBothCopiesOfTheFormsWithInputAndClearsThemAgain()
        {
            // H06201 has no input, H06202's input lies in H06200_T_1_2_1, and H08000 gets one
            // detail row.
            DataManager D = WithRows(NewReturn("", "MainMenu=H06201 HOJIN;MainMenu=H06202 HOJIN;MainMenu=H08000 HOJIN;H06200_T_1_2_1=5", false), "H080001", 1, i => i);
            using (PrintHakushiDialog dialog = new PrintHakushiDialog { DataManager = D })
            {
                dialog.Show();
                Application.DoEvents();
                // The second grid of the dialog is the one that lists the forms by ID.
                HandDataGridView grid = User.All(dialog).OfType<HandDataGridView>().ElementAt(1);
                Button all = User.All(dialog).OfType<Button>().First(b => b.Text == "全選択");
                // A form counts only when both its Teishutsu and Hikae cells are true; true.Equals
                // also copes with empty or null cells.
                Func<IEnumerable<string>> ticked = () => grid.Rows.Cast<DataGridViewRow>()
                    .Where(r => true.Equals(r.Cells[(int)Index.Print.Teishutsu].Value) && true.Equals(r.Cells[(int)Index.Print.Hikae].Value)).Select(r => (string)r.Cells[(int)Index.Print.ID].Value);
                all.PerformClick();
                // H06201 stays unticked, having no input.
                Assert.Equal(new[] { "H06202", "H08000" }, ticked());
                // A second click of 全選択 clears every tick again.
                all.PerformClick();
                Assert.Empty(ticked());
            }
        }

        [Fact]
        public void TheDataListAndAFormWithoutLayoutPrintEveryRowOnceAsListings()
        {
            // A single table named Files with one 法人名 column and 100 rows is all the DATLST
            // listing is given.
            DataSet list = new DataSet();
            list.Tables.Add("Files").Columns.Add("法人名");
            for (int i = 0; i < 100; i++) list.Tables[0].Rows.Add("会社" + i);
            List<string> printed = Printed(InDialog<HandPreviewDialog, HandDocument>(() => new PrintHojin(list, LambdaMessages.Create()).Preview("DATLST"), d => d.Document));
            // Each of the 100 names is printed exactly once and in row order.
            Assert.Equal(Enumerable.Range(0, 100).Select(i => "会社" + i), printed.Select(p => p.Split('=')[1]));
            // More than one layout/page prefix shows the listing runs over several pages.
            Assert.True(printed.Select(p => p.Split(' ')[0]).Distinct().Count() > 1);

            // Sixty rows in H110101; T_1_1_2 is zero and so prints blank.
            DataManager D = WithRows(NewReturn("H11010", "T_1_1_1=250;T_1_1_2=0", false), "H110101", 60, i => i);
            // Clone copies only the columns, so the tenth table starts empty and gets its one row,
            // with 7 in every amount column, from WithRows.
            DataTable tenth = D.T.Tables["H110101"].Clone();
            tenth.TableName = "H1101010";
            D.T.Tables.Add(tenth);
            WithRows(D, "H1101010", 1, i => 7);
            printed = Printed(InDialog<HandPreviewDialog, HandDocument>(() => new PrintHojin(D).Preview("H11010"), d => d.Document));
            Assert.Contains(printed, p => p.EndsWith(" H11010_D_10_C10#0=7"));
            // Record numbers 0 to 59 in order show each of the 60 rows printed once.
            Assert.Equal(Enumerable.Range(0, 60), printed.Where(p => p.Contains("_D_1_C10#")).Select(p => int.Parse(p.Split('#')[1].Split('=')[0])));
            // Among the top fields on the first page only T_1_1_1 is printed, since T_1_1_2 is
            // zero.
            Assert.Equal(new[] { "H11010/1 H11010_T_1_1_1#0=250" }, printed.Where(p => p.StartsWith("H11010/1 ") && p.Contains("_T_")));
        }

        [Fact]
        public void BlankPaperPrintsTheTickedFormsOnThePdfPrinterIntoAFile()
        {
            DataManager D = WithRows(NewReturn("", "MainMenu=H06201 HOJIN;MainMenu=H08000 HOJIN;MainMenu=HTEKIY HOJIN", false), "H080001", 3, i => i);
            // If HOME is not set, the folder is a relative path named PDF.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "", "PDF");
            // Files already present are remembered, so only files written by this print count
            // below.
            string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            List<string> forms = new List<string>();
            using (PrintHakushiDialog dialog = new PrintHakushiDialog { DataManager = D })
            {
                // Each draw class is recorded as ID:TargetFlags, with c added for colour.
                dialog.onBeforePrint += (ref HandDocument document) => forms.AddRange(document.DrawClassList.Select(d => d.ID + ":" + d.TargetFlags + (d.IsColor ? "c" : "")));
                dialog.Show();
                List<Control> controls = User.All(dialog).ToList();
                HandDataGridView grid = controls.OfType<HandDataGridView>().ElementAt(1);
                // H06201 and HTEKIY take two rows each, and H08000 is followed by a row for
                // H08010.
                Assert.Equal(new[] { "H06201", "H06201", "H08000", "H08010", "HTEKIY", "HTEKIY" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[(int)Index.Print.ID].Value));
                // Ticks the Teishutsu cell of the second H06201 row and the Hikae cell of the
                // H08000 row.
                grid[(int)Index.Print.Teishutsu, 1].Value = true;
                grid[(int)Index.Print.Hikae, 2].Value = true;
                controls.OfType<Button>().First(b => b.Text == "印刷(&P)").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // The H08000 tick brings its continuation layout H08000_1 with the same flags and
            // colour.
            Assert.Equal(new[] { "H06201:1", "H08000:2c", "H08000_1:2c" }, forms);
            // Waits up to 60 times 500 ms for a new non-empty file, since the PDF is written after
            // the dialog returns.
            for (int i = 0; i < 60 && (!Directory.Exists(folder) || Directory.GetFiles(folder).Except(before).All(f => new FileInfo(f).Length == 0)); i++) Thread.Sleep(500);
            Assert.NotEmpty(Directory.GetFiles(folder).Except(before));
        }

        [Fact]
        public void TheMainWindowsPrintToolsShowTheirDialogsForTheReturn()
        {
            using (FormMain form = User.Window())
            {
                // Both tools stay disabled before any return is created.
                Assert.False(MainWindowTests.Tool(form, "OCR印刷").Enabled || MainWindowTests.Tool(form, "ＤＢデータ作成").Enabled);
                MainWindowTests.Click(form, "新規作成");
                DataManager D = WithRows(User.Data(form), "H080001", 3, i => i * 100);
                MainWindowTests.Click(form, "法人税別表8");
                // Three rows give H08000 two pages in the preview.
                Assert.Equal(2, InDialog<HandPreviewDialog, int>(() => MainWindowTests.Click(form, "印刷プレビュー"), d => d.Document.PageCount));
                Assert.Contains("H08000", InDialog<PrintHakushiDialog, List<string>>(() => MainWindowTests.Click(form, "白紙印刷"), d => User.All(d).OfType<HandDataGridView>().ElementAt(1).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[(int)Index.Print.ID].Value).ToList()));
                // 白紙印刷 and OCR印刷 open the same dialog type; for OCR its IsFrame is false.
                Assert.False(InDialog<PrintHakushiDialog, bool>(() => MainWindowTests.Click(form, "OCR印刷"), d => d.IsFrame));
                D["K01000_T_1_1_3"].SS = "株式会社見本";
                Assert.Contains("ATENA/1 K01000_T_1_1_3#0=株式会社見本", InDialog<PrintKobetsuDialog, List<string>>(() => MainWindowTests.Click(form, "あて名印刷"), d => Printed(d.Document)));
                // Clearing Modified before the window is disposed leaves the return marked as
                // unchanged.
                D.Modified = false;
            }
        }
    }
}
