/*
 * Runs the program's file tools the way a user does: opening, conversion on open, backup and
 * restore, status, the bulk change of the tax accountant, renaming through properties, deleting
 * and settings. DataFolder points the settings' DataDirectory at a fresh temporary folder and
 * saves returns into it. User drives the WinForms windows. A job that blocks inside modal dialogs
 * is answered by a 50 ms timer on the UI thread, which hands the newest visible form to a queue of
 * answers in order. The answers come from On, Message and Press. Answer fails on a leftover answer
 * or an unexpected modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Xunit;
using static Hand.Fendevio.Tests.CalculationTests;

namespace Hand.Fendevio.Tests
{
    /// <summary>A data folder of saved returns that the settings name while a test runs.</summary>
    internal sealed class DataFolder : IDisposable
    {
        /// <summary>
        /// Captured in the field initializer, before the constructor changes it, so Dispose can put
        /// it back.
        /// </summary>
        private readonly string old = ConfigManager.GetInstance().Setting.DataDirectory;
        /// <summary>
        /// The Guid gives each test its own folder. Because this field is named Path,
        /// System.IO.Path must be written out in full in this class.
        /// </summary>
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "hojin30-" + Guid.NewGuid());

        public DataFolder()
        {
            Directory.CreateDirectory(Path);
            // From here on the program's lists and saves use this folder.
            ConfigManager.GetInstance().Setting.DataDirectory = Path;
        }

        /// <summary>Saves a return of this edition given its inputs (as NewReturn) under a file name.</summary>
        public string Save(string name, string inputs)
        {
            string path = System.IO.Path.Combine(Path, name + ".xml");
            // The edition fields come first, so later inputs override them:
            // AReturnOfTheOlderEdition passes X_Nendo=2017;X_Version=1. The return is saved
            // uncalculated.
            NewReturn("", "X_Nendo=2018;X_Version=2.0;" + inputs, false).Save(path);
            return path;
        }

        public void Dispose()
        {
            ConfigManager.GetInstance().Setting.DataDirectory = old;
            // The recursive delete also removes sub-folders and backups that the tests created
            // inside.
            Directory.Delete(Path, true);
        }
    }

    /// <summary>Answers the dialogs that a job shows, in order, as a user would.</summary>
    internal static class User
    {
        /// <summary>
        /// Runs the job; each answer acts, once, on the newest open form when it is of its kind. A dialog
        /// that opens when every answer is given fails the test, and it and the dialogs under it are closed.
        /// </summary>
        internal static void Answer(Action job, params Func<Form, bool>[] answers)
        {
            // Answers are used strictly in order; one that does not match the newest form stays at
            // the head of the queue.
            Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(answers);
            // Forms already open, such as the main window, count as answered, so they are never
            // closed as unexpected.
            HashSet<Form> answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failure = null;
            // A WinForms Timer ticks on the UI thread, and it keeps ticking while job is blocked
            // in ShowDialog, because a modal loop still pumps messages.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The most recently opened form that is visible is last in OpenForms.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (form == null) return;
                // An answer returns false for a form of another kind, for instance one not yet
                // shown, so it is tried again on later ticks.
                if (queue.Count > 0 && queue.Peek()(form))
                {
                    queue.Dequeue();
                    answered.Add(form);
                }
                else if (queue.Count == 0 && form.Modal && (failure != null || !answered.Contains(form)))
                {
                    // Once a failure is recorded, every modal form is closed, answered or not, so
                    // nested dialogs unwind and job can return. Only the first error is kept.
                    failure = failure ?? new Exception("A dialog that was not expected: " + form.Text);
                    form.Close();
                }
            };
            // A static field that On reaches; each call to Answer points it at its own failure.
            answerFailed = e => failure = failure ?? e;
            timer.Start();
            try
            {
                // Runs synchronously; it returns only after the dialogs it opened have closed.
                job();
            }
            finally
            {
                // Disposed first, so no tick can act on forms after the job has ended.
                timer.Dispose();
            }
            // An error from an answer or an unexpected dialog is reported before leftover answers
            // are checked.
            if (failure != null) throw failure;
            Assert.Empty(queue);
        }

        private static Action<Exception> answerFailed;

        /// <summary>An answer to a form of type T; it runs after the timer's turn, so a dialog it opens runs freely.</summary>
        internal static Func<Form, bool> On<T>(Action<T> act) where T : Form
        {
            // The answer claims the form at once and defers the action with BeginInvoke, so the
            // tick handler returns first. A dialog that the action opens then runs its own modal
            // loop, in which the timer keeps answering.
            return form =>
            {
                if (!(form is T)) return false;
                form.BeginInvoke((Action)(() =>
                {
                    try { act((T)form); }
                    catch (Exception e) { answerFailed(e); form.Close(); }
                }));
                return true;
            };
        }

        /// <summary>Presses a button of the program's message, whose text is checked when it is given; its detail shows above the buttons.</summary>
        internal static Func<Form, bool> Message(string button, string text = null)
        {
            // The program's message form is recognised by its control named textBoxDetail, and
            // then answered like any form through On.
            return form => form.Controls.ContainsKey("textBoxDetail") && On<Form>(f =>
            {
                if (text != null) Assert.Equal(text, f.Controls["labelMain"].Text);
                Control detail = f.Controls["textBoxDetail"];
                // The detail box is either hidden or ends above the panel of buttons.
                Assert.True(!detail.Visible || detail.Bottom <= f.Controls.OfType<FlowLayoutPanel>().Single().Top);
                Click(f, button);
            })(form);
        }

        /// <summary>
        /// An answer to a modal dialog by the texts it shows: a text picks the radio button, toggles the check box or
        /// presses the button of that text; "label=value" types the value into the box beside the label.
        /// </summary>
        internal static Func<Form, bool> Press(params string[] texts)
        {
            // Press matches only modal forms, so a modeless window at the top is left to other
            // answers.
            return form => form.Modal && On<Form>(dialog =>
            {
                foreach (string[] parts in texts.Select(t => t.Split(new[] { '=' }, 2)))
                {
                    // The first control, depth first, whose Text equals the text; it throws when
                    // none matches.
                    Control control = All(dialog).First(c => c.Text == parts[0]);
                    // For "label=value" the box is the nearest control to the right of the label
                    // that overlaps its height, ordered by Left.
                    Control box = parts.Length == 1 ? null : control.Parent.Controls.Cast<Control>()
                        .Where(c => c.Left >= control.Right && c.Top < control.Bottom && control.Top < c.Bottom).OrderBy(c => c.Left).First();
                    // A NumericUpDown gets its Value, parsed in the current culture; any other box
                    // gets its Text.
                    if (box is NumericUpDown) ((NumericUpDown)box).Value = decimal.Parse(parts[1]);
                    else if (box != null) box.Text = parts[1];
                    else if (control is RadioButton) ((RadioButton)control).Checked = true;
                    else if (control is CheckBox) ((CheckBox)control).Checked = !((CheckBox)control).Checked;
                    else ((Button)control).PerformClick();
                }
            })(form);
        }

        /// <summary>Every control within the control.</summary>
        internal static IEnumerable<Control> All(Control control)
        {
            // Depth first, each control before its own children.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Finds the button by its Name, searching nested controls, where Press goes by the text
        /// shown. The cast throws if the control is not a Button.
        /// </summary>
        internal static void Click(Control owner, string name)
        {
            ((Button)owner.Controls.Find(name, true)[0]).PerformClick();
        }

        /// <summary>The main window as the program starts it.</summary>
        internal static FormMain Window()
        {
            FormMain form = new FormMain();
            // Show rather than ShowDialog, so the test continues while the window is open.
            form.Show();
            return form;
        }

        /// <summary>The return open in the main window.</summary>
        internal static DataManager Data(FormMain form)
        {
            // The return is read from the window's _dataManager field.
            return MainWindowTests.Field<DataManager>(form, "_dataManager");
        }

        /// <summary>Selects a row of the form's list.</summary>
        internal static void Select(Control owner, int row)
        {
            // Selects the row in the first grid of the form's first data list.
            owner.Controls.OfType<UserControlDataList>().First().Controls.OfType<DataGridView>().First().Rows[row].Selected = true;
        }

        internal static DataTable List(Control owner)
        {
            // The data behind the list, whose 選択 column tests set directly.
            return owner.Controls.OfType<UserControlDataList>().First().List;
        }
    }

    public class FilesTests
    {
        [Fact]
        public void TheOpenDialogListsASavedReturnAndTheOneChosenOpens()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                // Return b is saved too, yet row 0 shows a.
                data.Save("b", "X_Number=2");
                string path = data.Save("a", "X_Number=1;K01000_T_1_1_3=甲株式会社;X_JIGYONENDOFROMyy=30;X_JIGYONENDOFROMmm=4;X_JIGYONENDOFROMdd=1");
                User.Answer(() => MainWindowTests.Click(main, "開く"), User.On<FormOpen>(f =>
                {
                    DataGridView grid = f.Controls.OfType<UserControlDataList>().First().Controls.OfType<DataGridView>().First();
                    // Only the start of the period was given, so its end shows as 0.0.0.
                    Assert.Equal(new[] { "甲株式会社", "30.4.1～0.0.0" }, new[] { grid.Rows[0].Cells["法人名"].Value, grid.Rows[0].Cells["事業年度"].Value });
                    User.Select(f, 0);
                    MainWindowTests.Click(f, "開く");
                }));
                Assert.Equal(path, User.Data(main).FilePath);
                Assert.Equal("甲株式会社", User.Data(main)["K01000_T_1_1_3"].S);
                Assert.Equal("K01000_KIHON", main.ActiveMdiChild.Name);
            }
        }

        [Fact]
        public void AReturnOfTheOlderEditionIsConvertedAsItOpens()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                // A return of the 2017 edition whose statement has 45 rows. The MainMenu row
                // OLD000 is given as an old form's entry.
                string path = data.Save("a", "X_Nendo=2017;X_Version=1;K01000_T_2_1_20=1;H06260_T_3_2_1=5;MainMenu=H02000 HOJIN;MainMenu=OLD000 HOJIN");
                DataManager old = UserControlDataList.ReadReturn(path);
                old.CreateInitDBRows("HTEKIY1", 45);
                old.Save(path);
                // The open converts the return: the two fields are cleared, the statement grows to
                // 50 rows, H01011 is selected and OLD000 is dropped from the menu.
                Assert.True(main.DataOpen(path));
                DataManager D = User.Data(main);
                Assert.Equal(new[] { "", "" }, new[] { D["K01000_T_2_1_20"].S, D["H06260_T_3_2_1"].S });
                Assert.Equal(50, D.T.Tables["HTEKIY1"].Rows.Count);
                Assert.True(MenuUtility.IsFormSelected(D, "H01011", "HOJIN"));
                Assert.Empty(D.T.Tables["MainMenu"].Select("ID = 'OLD000'"));
                MainWindowTests.Click(main, "上書き保存");
                // After 上書き保存 and a second open, the statement still has 50 rows.
                Assert.True(main.DataOpen(path));
                Assert.Equal(50, D.T.Tables["HTEKIY1"].Rows.Count);
            }
        }

        [Fact]
        public void TwoReturnsOfOneNameAreBackedUpApartAndOneIsRestoredToItsFolder()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                // Two returns with the same name "a", one in the data folder and one in its
                // sub-folder.
                string a = data.Save("a", "X_Number=1"), b = Path.Combine(data.Path, "sub", "a.xml");
                Directory.CreateDirectory(Path.GetDirectoryName(b));
                File.Move(data.Save("b", "X_Number=2"), b);
                // The same two answers search for "a" both when backing up and when restoring.
                Func<Form, bool>[] search = { User.On<FormBackup>(f => User.Click(f, "検索")), User.On<FormSearch>(f => { f.Controls.Find("法人№・法人名・ファイル名", true)[0].Text = "a"; User.Click(f, "OK"); }) };
                User.Answer(() => MainWindowTests.Click(main, "バックアップ"), search.Concat(new[] { User.On<FormBackup>(f => { User.Click(f, "すべて選択"); User.Click(f, "バックアップ"); }),
                    User.Message("LambdaOK", "2件のデータをバックアップしました。"), User.On<FormBackup>(f => f.Close()) }).ToArray());
                // Both originals are deleted, so anything present afterwards came from the
                // restore.
                File.Delete(a);
                File.Delete(b);
                User.Answer(() => MainWindowTests.Click(main, "リストア"), search.Concat(new[] { User.On<FormBackup>(f =>
                {
                    // The restore list keeps the sub-folder in the file name, and only row 1,
                    // sub/a, is picked.
                    Assert.Equal(new object[] { "a", Path.Combine("sub", "a") }, User.List(f).Rows.Cast<DataRow>().Select(r => r["ファイル名"]));
                    User.List(f).Rows[1]["選択"] = true;
                    User.Click(f, "リストア");
                }), User.Message("LambdaOK"), User.On<FormBackup>(f => User.Click(f, "ログ")), User.On<FormBackupLog>(f =>
                {
                    // The last three log entries are the two backups and the restore, in that
                    // order.
                    Assert.Equal(new object[] { "バックアップ", "バックアップ", "リストア" }, f.Controls.OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>().Skip(f.Controls.OfType<DataGridView>().First().Rows.Count - 3).Select(r => r.Cells[1].Value));
                    f.Close();
                }), User.On<FormBackup>(f => f.Close()) }).ToArray());
                // The unpicked a stays deleted, and sub/a comes back with X_Number 2.
                Assert.False(File.Exists(a));
                Assert.Equal("2", UserControlDataList.ReadReturn(b)["X_Number"].S);
            }
        }

        [Fact]
        public void TheOpenReturnIsLeftAsItIsByARestore()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                string a = data.Save("a", "X_Number=1");
                Directory.CreateDirectory(FormBackup.Folder);
                // Backups of a (X_Number 5) and b (X_Number 6) are saved under Backup in the data
                // folder.
                data.Save(Path.Combine("Backup", "a"), "X_Number=5");
                data.Save(Path.Combine("Backup", "b"), "X_Number=6");
                Assert.True(main.DataOpen(a));
                User.Answer(() => MainWindowTests.Click(main, "リストア"), User.On<FormBackup>(f => { User.Click(f, "すべて選択"); User.Click(f, "リストア"); }),
                    User.Message("LambdaOK", "1件のデータをリストアしました。"), User.On<FormBackup>(f => f.Close()));
                // a was open, so the restore skipped it and reported one return. a keeps its 1 and
                // b is restored with 6.
                Assert.Equal(new[] { "1", "6" }, new[] { "a", "b" }.Select(n => UserControlDataList.ReadReturn(Path.Combine(data.Path, n + ".xml"))["X_Number"].S));
            }
        }

        [Fact]
        public void AStatusChangedInTheListIsSavedAndShownWhenTheListIsReadAgain()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                string path = data.Save("a", "X_Number=1");
                // The status is chosen in its cell and the dialog closed at once, before the row is left.
                User.Answer(() => MainWindowTests.Click(main, "ステータス変更"), User.On<FormStatusEdit>(f =>
                {
                    DataGridView grid = User.All(f).OfType<DataGridView>().First();
                    grid.CurrentCell = grid.Rows[0].Cells["ステータス"];
                    // The status is chosen in the cell's editor and the dialog is closed while the
                    // cell is still being edited.
                    grid.BeginEdit(false);
                    ((ComboBox)grid.EditingControl).SelectedItem = "入力中";
                    f.Close();
                }));
                // The chosen status is stored in the return as the code H_INPUT.
                Assert.Equal("H_INPUT", UserControlDataList.ReadReturn(path)["X_STATUS"].S);
                // A new list reads the folder again and shows the status as text.
                Assert.Equal("入力中", new UserControlDataList { CurrentDirectory = data.Path }.List.Rows[0]["ステータス"]);
            }
        }

        [Fact]
        public void TheTaxAccountantOfTheBulkChangeReachesEachCheckedReturnAndNewOnes()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                string[] paths = { data.Save("a", "X_Number=1"), data.Save("b", "X_Number=2"), data.Save("c", "X_Number=3") };
                User.Answer(() => MainWindowTests.Click(main, "税理士基本情報一括変更"), User.On<FormZeirishiIkkatu>(f =>
                {
                    // Only a and c are ticked.
                    User.List(f).Rows[0]["選択"] = User.List(f).Rows[2]["選択"] = true;
                    User.Click(f, "実行");
                }), User.On<FormZeirishiMaster>(f =>
                {
                    f.Controls.Find("税理士等の氏名", true)[0].Text = "山田太郎";
                    User.Click(f, "OK");
                }), User.Message("LambdaOK"), User.On<FormZeirishiIkkatu>(f => f.Close()));
                // b, which was not ticked, keeps an empty name.
                Assert.Equal(new[] { "山田太郎", "", "山田太郎" }, paths.Select(p => UserControlDataList.ReadReturn(p)["X_ZEIRISHINAME"].S));
                MainWindowTests.Click(main, "新規作成");
                // A new return takes the name from the accountant's master data.
                Assert.Equal("山田太郎", User.Data(main)["X_ZEIRISHINAME"].S);
            }
        }

        [Fact]
        public void TheOpenListSearchesAndItsPropertiesRenameAReturn()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                data.Save("a", "X_Number=1;K01000_T_1_1_3=甲株式会社");
                Directory.CreateDirectory(Path.Combine(data.Path, "sub"));
                File.Move(data.Save("b", "X_Number=2;K01000_T_1_1_3=乙株式会社"), Path.Combine(data.Path, "sub", "b.xml"));
                User.Answer(() => MainWindowTests.Click(main, "開く"), User.On<FormOpen>(f => MainWindowTests.Click(f, "検索")), User.On<FormSearch>(f =>
                {
                    f.Controls.Find("法人№・法人名・ファイル名", true)[0].Text = "乙";
                    User.Click(f, "OK");
                }), User.On<FormOpen>(f =>
                {
                    // The search for "乙" leaves only b, which the list names with its sub-folder.
                    Assert.Equal("乙株式会社", Assert.Single(User.List(f).Rows.Cast<DataRow>())["法人名"]);
                    Assert.Equal(Path.Combine("sub", "b"), User.List(f).Rows[0]["ファイル名"]);
                    User.Select(f, 0);
                    MainWindowTests.Click(f, "プロパティ");
                }), User.On<DialogPropertyEdit>(f =>
                {
                    f.Controls.Find("ファイル名", true)[0].Text = "c";
                    f.Controls.Find("法人名", true)[0].Text = "丙株式会社";
                    User.Click(f, "OK");
                }), User.On<FormOpen>(f => f.Close()));
                // The properties rename sub/b.xml to c.xml in the same folder and change the
                // company name stored in it.
                Assert.False(File.Exists(Path.Combine(data.Path, "sub", "b.xml")));
                Assert.Equal("丙株式会社", UserControlDataList.ReadReturn(Path.Combine(data.Path, "sub", "c.xml"))["K01000_T_1_1_3"].S);
            }
        }

        [Fact]
        public void APropertyNameThatAnotherReturnHasIsRefusedAndNothingIsWritten()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                string[] paths = { data.Save("a", "X_Number=1;K01000_T_1_1_3=甲株式会社"), data.Save("b", "X_Number=2;K01000_T_1_1_3=乙株式会社") };
                User.Answer(() => MainWindowTests.Click(main, "開く"), User.On<FormOpen>(f => { User.Select(f, 0); MainWindowTests.Click(f, "プロパティ"); }), User.On<DialogPropertyEdit>(f =>
                {
                    f.Controls.Find("ファイル名", true)[0].Text = "b";
                    f.Controls.Find("法人名", true)[0].Text = "丙株式会社";
                    User.Click(f, "OK");
                }), User.Message("LambdaOK", "bという名前のデータはすでにあります。\r\n別の名前を指定してください。"), User.On<FormOpen>(f => f.Close()));
                // Neither return was changed.
                Assert.Equal(new[] { "甲株式会社", "乙株式会社" }, paths.Select(p => UserControlDataList.ReadReturn(p)["K01000_T_1_1_3"].S));
            }
        }

        [Fact]
        public void TheCheckedReturnsAreDeletedButNotTheOpenOne()
        {
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                string[] paths = { data.Save("a", "X_Number=1"), data.Save("b", "X_Number=2"), data.Save("c", "X_Number=3") };
                // c is open while the others are deleted.
                Assert.True(main.DataOpen(paths[2]));
                User.Answer(() => MainWindowTests.Click(main, "削除"), User.On<FormDelete>(f =>
                {
                    // Ticked as a user does; the last tick is still being edited when the tool is clicked.
                    DataGridView grid = f.Controls.OfType<UserControlDataList>().First().Controls.OfType<DataGridView>().First();
                    foreach (int row in new[] { 2, 0 })
                    {
                        grid.CurrentCell = grid["選択", row];
                        // Each tick goes through the cell's editor and is marked dirty. Row 0,
                        // ticked last, is still being edited when 削除 is clicked, and it must count
                        // as well.
                        grid.BeginEdit(false);
                        ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
                        grid.NotifyCurrentCellDirty(true);
                    }
                    MainWindowTests.Click(f, "削除");
                }), User.Message("LambdaYes"), User.On<FormDelete>(f => f.Close()));
                // a is deleted, b was not ticked, and c survives because it is open.
                Assert.Equal(new[] { false, true, true }, paths.Select(File.Exists));
            }
        }

        // 設定's OK: the main window follows the settings at once, and they are read again as the program starts.
        [Fact]
        public void SettingsSavedTakeEffectInTheMainWindow()
        {
            // The real settings are saved in finally, so the user's debug mode is restored and
            // saved again whatever the test does.
            bool old = ConfigManager.GetInstance().Setting.IsDebugMode;
            try
            {
                using (FormMain main = User.Window())
                {
                    User.Answer(() => MainWindowTests.Click(main, "設定"), User.On<FormOptionSetting>(f =>
                    {
                        ((CheckBox)f.Controls.Find("IsDebugMode", true)[0]).Checked = !old;
                        User.Click(f, "OK");
                    }));
                    // The tool's visibility follows debug mode as soon as OK is pressed.
                    Assert.Equal(!old, MainWindowTests.Tool(main, "デバッグ画面").Available);
                }
                // Clearing the private static instance makes GetInstance read the settings again,
                // as at program start.
                typeof(ConfigManager).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                // The read confirms that OK saved the setting.
                Assert.Equal(!old, ConfigManager.GetInstance().Setting.IsDebugMode);
            }
            finally
            {
                ConfigManager.GetInstance().Setting.IsDebugMode = old;
                ConfigManager.GetInstance().Save();
            }
        }
    }
}
