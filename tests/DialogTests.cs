/*
 * Tests the dialogs that change a return's calculation: 処理選択 of H06200, H06350 and CKYOTU, the
 * per-row choices of C06000 and C20000, the TENKI choice, 印字設定 and 納付書伝送ファイル作成. Press shows a
 * dialog modally and answers it by the texts it displays, through User.Answer and User.Press, then
 * returns how the dialog closed. Each test checks the values of the return after the dialog
 * closes.
 */
using System;
using System.Data;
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
        private static DialogResult Press(Form dialog, params string[] texts)
        {
            // The dialog is disposed on return, while its DialogResult stays readable until then.
            using (dialog)
            {
                // ShowDialog blocks until the answer closes the dialog by pressing OK or キャンセル.
                User.Answer(() => dialog.ShowDialog(), User.Press(texts));
                return dialog.DialogResult;
            }
        }

        // 処理選択 of H06200 (here on H06530): with two credits, "the better one only" keeps the larger.
        [Fact]
        public void ProcessChoiceChangesTheCalculation()
        {
            // The form is H06260, so the T_ keys here are H06260's. NewLawWages adds H06530's
            // credit as well.
            DataManager D = NewReturn("H06260", NewLawWages + ";MainMenu=H06530 HOJIN;MainMenu=H06261 HOJIN;T_1_2_1=15;T_1_2_2=10;T_1_5_1=5;T_1_5_5=5;T_1_11_1=40");
            // both > larger holds only when both credits are positive, so choosing one credit
            // changes the result.
            decimal both = D["H06200_T_5_1_3"].C, larger = Math.Max(D["H06530_T_6_1_2"].C, D["H06260_T_3_1_2"].C);
            Assert.Equal(D["H06530_T_6_1_2"].C + D["H06260_T_3_1_2"].C, both);
            Assert.True(both > larger);

            // Even with the option picked, キャンセル leaves the combined total in place.
            Assert.Equal(DialogResult.Cancel, Press(new Dialog_H06200(D, "H06200"), "いずれか有利な一つを適用する", "キャンセル"));
            Assert.Equal(both, D["H06200_T_5_1_3"].C);

            Assert.Equal(DialogResult.OK, Press(new Dialog_H06200(D, "H06530"), "いずれか有利な一つを適用する", "OK"));
            // OK stores the choice as 1 in T_5_1_4, recalculates so only the larger credit
            // remains, and marks the return modified.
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
            // Before the choice, statement row 2 holds 0 even though H06310 has its 700000.
            Assert.Equal(0m, Row(D, "HTEKIY1", 2)["C7"]);
            Press(new Dialog_H06350(D, "H06350"), "適用する", "OK");
            Assert.Equal("選択", D["H06310_T_5_1_1"].S);
            Assert.Equal(700000m, Row(D, "HTEKIY1", 2)["C7"]);

            Press(new Dialog_CKYOTU(D, "CKYOTU"), "要", "OK");
            Assert.Equal("要", D["CKYOTU_T_6_1_2"].S);
            // Choosing 要 leaves T_6_1_3 empty.
            Assert.Equal("", D["CKYOTU_T_6_1_3"].S);
        }

        // The per-prefecture choice of the excess rate decides whether C06140 may open.
        [Fact]
        public void RowChoicesChangeTheRows()
        {
            DataManager D = NewReturn("C06000", "");
            // Tokyo (13) and Osaka (27) prefecture rows, and one Osaka city row in C200001.
            AddRow(D, "C060001", "C1=13;C2=東京都");
            AddRow(D, "C060001", "C1=27;C2=大阪府");
            AddRow(D, "C200001", "C2=大阪市;C4=大阪府");
            Assert.False(CalculateC06000_1.IsSyotokuwariTyoka(D));
            // Choosing 大阪府 in the dialog makes IsSyotokuwariTyoka true, while row 1, Tokyo, keeps
            // an empty C150.
            Press(new Dialog_C06000Syori(D, "C06002"), "大阪府", "OK");
            Assert.True(CalculateC06000_1.IsSyotokuwariTyoka(D));
            Assert.Equal("", Row(D, "C060001", 1)["C150"]);

            // "大阪府大阪市=14.7" types 14.7 into the box beside that label, and the value lands in the
            // city row's C28.
            Press(new Dialog_C20000Syori(D, "C20000"), "大阪府大阪市=14.7", "OK");
            Assert.Equal(14.7m, Row(D, "C200001", 1)["C28"]);

            // Left as it is, the dialog closes with Yes; toggling the check box makes it close
            // with No.
            Assert.Equal(DialogResult.Yes, Press(new Dialog_C20000SyoriSelect(D, "C20000"), "OK"));
            Assert.Equal(DialogResult.No, Press(new Dialog_C20000SyoriSelect(D, "C20000"), "都道府県の超過税率", "OK"));
        }

        // 新規作成 posts every schedule; 処理選択 of 別表四 turns one off.
        [Fact]
        public void TenkiTableDefaultsAndChoice()
        {
            using (FormMain form = MainWindowTests.NewReturn())
            {
                DataTable tenki = User.Data(form).T.Tables["TENKI"];
                // A new return has every TENKI row on.
                Assert.True(tenki.Select().All(r => (bool)r["TENKI"]));
                MainWindowTests.Click(form, "法人税別表4(1)～(2)");
                // Press toggles the named check box, so only H15000's row turns off.
                User.Answer(() => MainWindowTests.Click(form, "処理選択"), User.Press("交際費等の損金不算入額（別表十五）", "OK"));
                Assert.Equal(new[] { "H15000" }, tenki.Select("TENKI = false").Select(r => (string)r["ID"]));
                User.Data(form).Modified = false;
            }
        }

        // From the main window: 印字設定 on 基本情報, 処理選択 on a form, and 納付書伝送ファイル作成
        // through its folder choice.
        [Fact]
        public void MainWindowToolsReachTheDialogs()
        {
            // A unique temporary folder receives the output, and finally restores the setting and
            // deletes the folder.
            string folder = Path.Combine(Path.GetTempPath(), "noufu" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string saved = ConfigManager.GetInstance().Setting.OutputDirectory;
            ConfigManager.GetInstance().Setting.OutputDirectory = folder;
            try
            {
                using (FormMain form = MainWindowTests.NewReturn())
                {
                    DataManager D = User.Data(form);
                    User.Answer(() => MainWindowTests.Click(form, "印字設定"), User.Press("印字しない", "OK"));
                    // Choosing 印字しない stores "1".
                    Assert.Equal("1", D["K01000_T_4_1_1"].S);

                    // Opens H06290, so that 処理選択 applies to that form.
                    form.TyouhyouShow("H06290_HOJIN", "別表六（二十九）");
                    User.Answer(() => MainWindowTests.Click(form, "処理選択"), User.Press("判定しない", "OK"));
                    Assert.Equal("非該当", D["H06290_T_1_1_10"].S);

                    AddRow(D, "CJIGYO1", "C4=大阪府");
                    AddRow(D, "C060001", "C2=大阪府;C34=12000;C41=20000;C109=30000");
                    AddRow(D, "C200001", "C2=大阪市;C4=大阪府;C35=9700;C41=50000");
                    // The tool shows two dialogs, each answered with OK.
                    User.Answer(() => MainWindowTests.Click(form, "納付書伝送ファイル作成"), User.Press("OK"), User.Press("OK"));
                    // Each total adds its row's columns: the prefecture gives 12000 + 20000 +
                    // 30000 = 62000 and the city 9700 + 50000 = 59700.
                    Assert.Equal(new[] { "区分,都道府県名,市町村名,納付額", "都道府県,大阪府,,62000", "市町村,大阪府,大阪市,59700" },
                        File.ReadAllLines(Path.Combine(folder, Dialog_NoufushoDenso.FILENAME)));
                    D.Modified = false;
                }
            }
            finally
            {
                ConfigManager.GetInstance().Setting.OutputDirectory = saved;
                Directory.Delete(folder, true);
            }
        }
    }
}
