using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Xunit;
using static Hand.Fendevio.Tests.CalculationTests;

namespace Hand.Fendevio.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Runs show, and works each modal dialog it opens as a user would, in turn: a text picks
        /// the radio button, toggles the check box or presses the button of that text (a button
        /// ends that dialog's part); "label=value" types the value into the number box beside the
        /// label.
        /// </summary>
        internal static void Press(Action show, params string[] texts)
        {
            Queue<string> queue = new Queue<string>(texts);
            Form handled = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null || dialog == handled) return;
                    handled = dialog;
                    while (queue.Count > 0)
                    {
                        string[] parts = queue.Dequeue().Split('=');
                        Control control = Find(dialog, parts[0]);
                        if (parts.Length > 1) control.Parent.Controls.OfType<NumericUpDown>().Single().Value = decimal.Parse(parts[1]);
                        else if (control is RadioButton) ((RadioButton)control).Checked = true;
                        else if (control is CheckBox) ((CheckBox)control).Checked = !((CheckBox)control).Checked;
                        else
                        {
                            ((Button)control).PerformClick();
                            break;
                        }
                    }
                };
                timer.Start();
                show();
            }
        }

        internal static DialogResult Press(Form dialog, params string[] texts)
        {
            using (dialog)
            {
                Press(() => dialog.ShowDialog(), texts);
                return dialog.DialogResult;
            }
        }

        private static Control Find(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                Control found = control.Text == text ? control : Find(control, text);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Adds a row ("C2=大阪府;C34=12000") to a detail table, numbered after the others.</summary>
        private static void AddRow(DataManager D, string table, string values)
        {
            System.Data.DataRow row = D.T.Tables[table].NewRow();
            row["VIEWIDX"] = D.T.Tables[table].Rows.Count + 1;
            foreach (string[] value in values.Split(';').Select(v => v.Split('='))) row[value[0]] = value[1];
            D.T.Tables[table].Rows.Add(row);
        }

        /// <summary>A return whose offices lie in the places given ("東京都 千代田区" or a prefecture alone).</summary>
        private static DataManager Offices(params string[] places)
        {
            DataManager D = NewReturn("CJIGYO", "");
            foreach (string[] place in places.Select(p => (p + " ").Split(' '))) AddRow(D, "CJIGYO1", "C4=" + place[0] + ";C5=" + place[1]);
            return D;
        }

        // 処理選択 of H06200 (here on H06530): with two credits, "the better one only" keeps the larger.
        [Fact]
        public void ProcessChoiceChangesTheCalculation()
        {
            DataManager D = NewReturn("H06260", NewLawWages + ";MainMenu=H06530 HOJIN;MainMenu=H06261 HOJIN;T_1_2_1=15;T_1_2_2=10;T_1_5_1=5;T_1_5_5=5;T_1_11_1=40");
            decimal both = D["H06200_T_5_1_3"].C, larger = Math.Max(D["H06530_T_6_1_2"].C, D["H06260_T_3_1_2"].C);
            Assert.Equal(D["H06530_T_6_1_2"].C + D["H06260_T_3_1_2"].C, both);
            Assert.True(both > larger);

            Assert.Equal(DialogResult.Cancel, Press(new Dialog_H06200(D, "H06200"), "いずれか有利な一つを適用する", "キャンセル"));
            Assert.Equal(both, D["H06200_T_5_1_3"].C);

            Assert.Equal(DialogResult.OK, Press(new Dialog_H06200(D, "H06530"), "いずれか有利な一つを適用する", "OK"));
            Assert.Equal(1, D["H06200_T_5_1_4"].I);
            Assert.Equal(larger, D["H06200_T_5_1_3"].C);
            Assert.True(D.Modified);
        }

        // A dialog that stands for a missing calculation: the choice also sets the result that
        // the rest of the program reads (選択 on the statement, 要 for the next interim return).
        [Fact]
        public void ProcessChoiceSetsTheResultItStandsFor()
        {
            DataManager D = NewReturn("H06310", "MainMenu=H06350 HOJIN;T_5_1_3=1;T_1_1_17=700000");
            Assert.Equal(0m, Row(D, "HTEKIY1", 2)["C7"]);
            Press(new Dialog_H06350(D, "H06350"), "適用する", "OK");
            Assert.Equal("選択", D["H06310_T_5_1_1"].S);
            Assert.Equal(700000m, Row(D, "HTEKIY1", 2)["C7"]);

            Press(new Dialog_CKYOTU(D, "CKYOTU"), "要", "OK");
            Assert.Equal("要", D["CKYOTU_T_6_1_2"].S);
            Assert.Equal("", D["CKYOTU_T_6_1_3"].S);
        }

        // The per-prefecture choice of the excess rate decides whether C06140 may open.
        [Fact]
        public void RowChoicesChangeTheRows()
        {
            DataManager D = NewReturn("C06000", "");
            AddRow(D, "C060001", "C1=13;C2=東京都");
            AddRow(D, "C060001", "C1=27;C2=大阪府");
            AddRow(D, "C200001", "C2=大阪市;C4=大阪府");
            Assert.False(CalculateC06000_1.IsSyotokuwariTyoka(D));
            Press(new Dialog_C06000Syori(D, "C06002"), "大阪府", "OK");
            Assert.True(CalculateC06000_1.IsSyotokuwariTyoka(D));
            Assert.Equal("", Row(D, "C060001", 1)["C150"]);

            Press(new Dialog_C20000Syori(D, "C20000"), "大阪府大阪市=14.7", "OK");
            Assert.Equal(14.7m, Row(D, "C200001", 1)["C28"]);

            Assert.Equal(DialogResult.Yes, Press(new Dialog_C20000SyoriSelect(D, "C20000"), "OK"));
            Assert.Equal(DialogResult.No, Press(new Dialog_C20000SyoriSelect(D, "C20000"), "都道府県の超過税率", "OK"));
        }

        // 新規作成 posts every schedule; 処理選択 of 別表四 turns one off.
        [Fact]
        public void TenkiTableDefaultsAndChoice()
        {
            DataManager D = NewReturn("H04000", "");
            TenkiManager.SetDefaultTable(D);
            Assert.True(D.T.Tables["TENKI"].Select().All(r => (bool)r["TENKI"]));
            Press(new Dialog_H04000(D, "H04000"), "交際費等の損金不算入額（別表十五）", "OK");
            Assert.Equal(new[] { "H15000" }, D.T.Tables["TENKI"].Select("TENKI = false").Select(r => (string)r["ID"]));
        }

        [Fact]
        public void PrintSettingsAreKeptPerForm()
        {
            DataManager D = NewReturn("H01010", "");
            Press(new Dialog_H01010(D, "H01021"), "損益計算書", "OK");
            Assert.Equal("1", D["H01020_T_4_1_2"].S);
            Assert.Equal("", D["H01010_T_5_1_3"].S);
            Press(new Dialog_C06000(D, "C20300"), "表示中の市町村のみ", "OK");
            Assert.Equal("1", D["C20000_T_1_1_10"].S);
            Assert.Equal("", D["C06000_T_1_1_9"].S);
        }

        [Fact]
        public void PrefectureAndCityPredicates()
        {
            DataManager none = Offices();
            Assert.False(CalculateCJIGYO.IsExistPrefecture(none) || CalculateCJIGYO.IsExistCity(none) || CalculateCKKISO.IsBunkatuHojinPrefecture(none));

            DataManager one = Offices("大阪府");
            Assert.True(CalculateCJIGYO.IsExistPrefecture(one));
            Assert.False(CalculateCJIGYO.IsExistCity(one) || CalculateCKKISO.IsBunkatuHojinPrefecture(one));

            DataManager twoCities = Offices("大阪府 大阪市", "大阪府 堺市");
            Assert.True(CalculateCJIGYO.IsExistCity(twoCities) && CalculateCKKISO.IsBunkatuHojinCity(twoCities));
            Assert.False(CalculateCKKISO.IsBunkatuHojinPrefecture(twoCities) || CalculateCKKISO.IsExistTokyoTokubetuku(twoCities));

            DataManager tokyo = Offices("東京都 八王子市", "東京都 千代田区", "大阪府 大阪市");
            Assert.True(CalculateCKKISO.IsBunkatuHojinPrefecture(tokyo) && CalculateCKKISO.IsExistTokyoTokubetuku(tokyo));
            Assert.False(CalculateCKKISO.IsExistTokyoTokubetuku(Offices("東京都 八王子市")));

            Assert.False(CalculateCKYOTU.IsGaikeiHyojun(none));
            none["CKYOTU_T_6_1_1"].S = "外形標準課税法人";
            Assert.True(CalculateCKYOTU.IsGaikeiHyojun(none));
        }

        // From the main window: 印字設定 on 基本情報, 処理選択 on a form, and 納付書伝送ファイル作成
        // through its folder choice.
        [Fact]
        public void MainWindowToolsReachTheDialogs()
        {
            string folder = Path.Combine(Path.GetTempPath(), "noufu" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string saved = ConfigManager.GetInstance().Setting.OutputDirectory;
            ConfigManager.GetInstance().Setting.OutputDirectory = folder;
            try
            {
                using (FormMain form = MainWindowTests.NewReturn())
                {
                    DataManager D = MainWindowTests.Field<DataManager>(form, "_dataManager");
                    Press(() => MainWindowTests.Click(form, "印字設定"), "印字しない", "OK");
                    Assert.Equal("1", D["K01000_T_4_1_1"].S);

                    form.TyouhyouShow("H06290_HOJIN", "別表六（二十九）");
                    Press(() => MainWindowTests.Click(form, "処理選択"), "判定しない", "OK");
                    Assert.Equal("非該当", D["H06290_T_1_1_10"].S);

                    AddRow(D, "CJIGYO1", "C4=大阪府");
                    AddRow(D, "C060001", "C2=大阪府;C34=12000");
                    Press(() => MainWindowTests.Click(form, "納付書伝送ファイル作成"), "OK", "OK");
                    Assert.Contains("都道府県,大阪府,,12000", File.ReadAllLines(Path.Combine(folder, Dialog_NoufushoDenso.FILENAME)));
                    D.Modified = false;
                }
            }
            finally
            {
                ConfigManager.GetInstance().Setting.OutputDirectory = saved;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TransferFileHoldsThePayments()
        {
            string folder = Path.Combine(Path.GetTempPath(), "noufu" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string saved = ConfigManager.GetInstance().Setting.OutputDirectory;
            ConfigManager.GetInstance().Setting.OutputDirectory = folder;
            try
            {
                DataManager D = NewReturn("C06000", "");
                AddRow(D, "C060001", "C2=大阪府;C34=12000;C41=20000;C109=30000");
                AddRow(D, "C200001", "C2=大阪市;C4=大阪府;C35=9700;C41=50000");
                Assert.Equal(DialogResult.OK, Press(new Dialog_NoufushoDenso(D, ""), "OK"));
                Assert.Equal(new[] { "区分,都道府県名,市町村名,納付額", "都道府県,大阪府,,62000", "市町村,大阪府,大阪市,59700" },
                    File.ReadAllLines(Path.Combine(folder, Dialog_NoufushoDenso.FILENAME)));
            }
            finally
            {
                ConfigManager.GetInstance().Setting.OutputDirectory = saved;
                Directory.Delete(folder, true);
            }
        }
    }
}
