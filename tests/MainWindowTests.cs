/*
 * Tests the main window's own behaviour: new returns, the form tree and group menus, saving and
 * reopening, recalculation, the single-copy check, help, system info and exit. It also provides
 * the helpers other test classes use. Field reads private fields of FormMain, Tool and Click find
 * and press a toolbar or menu item by its text, and NewReturn starts the window and creates a
 * return. Dialogs are answered through User.Answer, and tests that change data clear Modified
 * before disposal.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Hand.Fendevio.Tests
{
    public class MainWindowTests
    {
        internal static T Field<T>(FormMain form, string name)
        {
            // GetField with NonPublic does not return private fields declared on a base class, so
            // the loop climbs the BaseType chain from FormMain until a class declares the name.
            for (Type type = typeof(FormMain); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(form);
            }
        }

        /// <summary>The tool with this text on the form's toolbars or in their menus.</summary>
        internal static ToolStripItem Tool(Form form, string text)
        {
            // Declared as null first so the lambda can call itself for nested drop-down menus.
            Func<ToolStripItemCollection, IEnumerable<ToolStripItem>> all = null;
            // Each item is listed before its drop-down items, depth first: a menu A holding B and
            // C gives A, B, C.
            all = items => items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? all(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
            // First throws InvalidOperationException when no item has this text, so a misspelt
            // caption fails the test at once.
            return form.Controls.OfType<ToolStrip>().SelectMany(s => all(s.Items)).First(i => i.Text == text);
        }

        /// <summary>Clicks the tool with this text on the form's toolbars or in their menus, as the user does.</summary>
        internal static void Click(Form form, string text)
        {
            Tool(form, text).PerformClick();
        }

        /// <summary>The window as the program starts it, with a new return made through its toolbar.</summary>
        internal static FormMain NewReturn()
        {
            FormMain form = User.Window();
            Click(form, "新規作成");
            return form;
        }

        private static bool Shown(FormMain form, string group, string key)
        {
            // A form counts as shown only if its toolbar tool and its tree node agree. The
            // assertion fails on any mismatch, and otherwise the tool's visibility is returned.
            bool tool = Field<UltraToolbarsManager>(form, "Toolbars").Tools[key].SharedProps.Visible;
            Assert.Equal(tool, Field<UltraTree>(form, "TreeTyohyo").Nodes[group].Nodes[key].Visible);
            return tool;
        }

        [Fact]
        public void NewReturnOpensBasicInformationWithTheDefaults()
        {
            using (FormMain form = NewReturn())
            {
                DataManager D = User.Data(form);
                Form child = Assert.Single(form.MdiChildren);
                Assert.Equal("K01000_KIHON", child.Name);
                Assert.Equal("基本情報", child.Text);
                Assert.Equal("1", D["H01010_T_5_1_2"].S);
                Assert.Equal("2018", D["X_Nendo"].S);
                // Creating a new return with its defaults must not mark the data as modified.
                Assert.False(D.Modified);
                Assert.Equal("基本情報", Field<UltraTree>(form, "TreeTyohyo").Nodes["基本情報"].Nodes["K01000_KIHON"].Text);
            }
        }

        [Fact]
        public void FormInTheGroupMenuOpensItsScreen()
        {
            using (FormMain form = NewReturn())
            {
                Click(form, "法人税別表2");
                Assert.Equal("H02000_HOJIN", form.ActiveMdiChild.Name);
                // The basic information screen stays open beside the new one, so two child windows
                // are expected.
                Assert.Equal(2, form.MdiChildren.Length);
            }
        }

        [Fact]
        public void HojinGroupShowsTheFormsOfTheFilingType()
        {
            using (FormMain form = NewReturn())
            {
                Assert.True(Shown(form, "法人税", "H01011_HOJIN") && Shown(form, "法人税", "H01012_HOJIN"));
                Assert.False(Shown(form, "法人税", "H01021_HOJIN") || Shown(form, "法人税", "H01022_HOJIN"));

                // Setting K01000_T_1_1_19 to "2" and reloading the menu swaps which pair of H010
                // forms is shown.
                User.Data(form)["K01000_T_1_1_19"].SS = "2";
                form.LoadMenuEx(true, false, false, false);
                Assert.False(Shown(form, "法人税", "H01011_HOJIN") || Shown(form, "法人税", "H01012_HOJIN"));
                Assert.True(Shown(form, "法人税", "H01021_HOJIN") && Shown(form, "法人税", "H01022_HOJIN"));
                User.Data(form).Modified = false;
            }
        }

        [Fact]
        public void SavedReturnOpensAgainWithItsValuesAndMenu()
        {
            string path = Path.Combine(Path.GetTempPath(), "MainWindowTests.xml");
            try
            {
                using (FormMain form = NewReturn())
                {
                    DataManager D = User.Data(form);
                    D["H06170_D_1_C7"].SS = "1000000";
                    // Hiding H02000 in MainMenu before saving checks that the menu state is stored
                    // with the return, not only the field values.
                    D.T.Tables["MainMenu"].Select("ID = 'H02000'")[0]["VISIBLE"] = false;
                    D.FilePath = path;
                    Click(form, "上書き保存");
                    Click(form, "閉じる");
                    // After 閉じる the data is no longer alive and no screen is open, so DataOpen has
                    // to restore everything from the file.
                    Assert.False(D.IsDataAlive);
                    Assert.Empty(form.MdiChildren);

                    Assert.True(form.DataOpen(path));
                    Assert.Equal(1000000m, D["H06170_D_1_C7"].C);
                    Assert.False(Shown(form, "法人税", "H02000_HOJIN"));
                    Assert.Equal("K01000_KIHON", Assert.Single(form.MdiChildren).Name);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RecalculationRecalculatesTheReturn()
        {
            using (FormMain form = NewReturn())
            {
                DataManager D = User.Data(form);
                D["H06170_D_1_C2"].SS = "30";
                D["H06170_D_1_C7"].SS = "1000000";
                D["H01010_T_1_1_2"].SS = "10000000";
                D["X_JIGYONENDOFROMyy"].SS = "30";
                // The field stays 0 until 再計算 runs; setting the inputs alone does not recalculate
                // it.
                Assert.Equal(0m, D["H06170_T_2_1_1"].C);
                Click(form, "再計算");
                Assert.Equal(1000000m, D["H06170_T_2_1_1"].C);
                D.Modified = false;
            }
        }

        [Fact]
        public void SecondCopyOfTheProgramStopsAtOnce()
        {
            string product = (string)typeof(FormMain).Assembly.GetType("Hand.Fendevio.Hojin30.Program").GetField("PRODUCTNAME").GetValue(null);
            // This process must not count as a second copy; otherwise the started copy could not
            // show that the check works.
            Assert.False(Utility.IsDuplexExecution(product));
            // Starts a second copy with mono from the test directory. It must exit by itself
            // within 20000 ms and is killed otherwise, so the run cannot hang.
            using (Process copy = Process.Start(new ProcessStartInfo("mono", "Hojin30.exe") { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false }))
            {
                bool ended = copy.WaitForExit(20000);
                if (!ended) copy.Kill();
                Assert.True(ended);
            }
        }

        // ヘルプ → 目次 where no viewer can be started (none on the PATH): the user is told so, and the program goes on.
        [Fact]
        public void HelpWithoutAViewerTellsTheUser()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // PATH points at a folder under the temp path that the test never creates, so no
            // viewer can be found. The finally block restores the original PATH for the other
            // tests.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Path.GetTempPath(), "no-programs"));
            try
            {
                using (FormMain form = User.Window())
                {
                    User.Answer(() => Click(form, "目次"), User.Message("OK", "ヘルプファイルが見つかりません。"));
                    Assert.True(form.Visible);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void SaveAsWritesTheReturnToTheFileChosen()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain form = NewReturn())
            {
                string path = Path.Combine(data.Path, "b.xml");
                // The save dialog is answered by typing the path into File name: and pressing
                // Save.
                User.Answer(() => Click(form, "名前を付けて保存"), User.Press("File name:=" + path, "Save"));
                Assert.Equal(path, User.Data(form).FilePath);
                // The written file is read back apart from the window to confirm it holds the
                // return.
                Assert.Equal("2018", UserControlDataList.ReadReturn(path)["X_Nendo"].S);
            }
        }

        // 終了 with a changed return asks whether to save it first; the window then closes.
        [Fact]
        public void ExitAsksAboutAChangedReturnAndClosesTheWindow()
        {
            using (FormMain form = NewReturn())
            {
                User.Data(form)["H06170_D_1_C7"].SS = "1000";
                // The save question is answered with LambdaNo, after which the window must be
                // disposed.
                User.Answer(() => Click(form, "終了"), User.Message("LambdaNo", "データが変更されています。\r\n保存しますか？"));
                Assert.True(form.IsDisposed);
            }
        }

        // ヘルプ → SystemInfo shows the versions and the system, and puts them on the clipboard.
        [Fact]
        public void SystemInfoShowsTheVersionsAndCopiesThem()
        {
            using (FormMain form = User.Window())
            {
                User.Answer(() => Click(form, "SystemInfo"), User.Message("OK", "システム情報"));
                // Entries are separated by &br;, and the text starts with the program and library
                // names and their versions.
                Assert.StartsWith("Hojin30.exe,2.0&br;Lambda2.dll,3.0.1.0&br;Print.dll,", Clipboard.GetText());
                Assert.Contains("&br;Resolution,", Clipboard.GetText());
            }
        }
    }
}
