/*
 * Reads asset rows from a depreciation data file and writes them into whichever 別表十六 forms are
 * selected in the menu, replacing what those forms held. buttonOK_Click checks the file and asks
 * for confirmation, then Import routes each asset to a form by its 償却方法. Import builds every row
 * and total before deleting any data, so a parse failure leaves the old data in place. Amount
 * turns the file's text amounts into decimals for numeric columns and totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.GenkaData24;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 減価償却データ連動: reads the assets of a depreciation data file into the 別表十六 forms shown
    /// in the menu, each asset by its 償却方法 (the data those forms held before is deleted):
    /// 定額法 → H16010, 定率法 → H16020, リース期間定額法 → H16040, 繰延資産 → H16060 (one row
    /// of their detail table an asset), 少額 → H16070 (a row, and the total of 取得価額 in
    /// H16070_T_1_1_1), 一括 → H16080 (totals of 取得価額 in T_1_1_2 and of 当期償却額 in T_1_1_5).
    /// </summary>
    public class FormGenkaImport : Form
    {
        /// <summary>
        /// Order matters, because the first keyword found inside 償却方法 wins. "リース期間定額法" contains
        /// both "リース" and "定額", and goes to H16040 only because "リース" is listed first. An asset
        /// that matches no keyword gets a null form and is dropped.
        /// </summary>
        private static readonly string[][] methods =
        {
            new[] { "リース", "H16040" }, new[] { "定率", "H16020" }, new[] { "定額", "H16010" },
            new[] { "繰延", "H16060" }, new[] { "少額", "H16070" }, new[] { "一括", "H16080" },
        };
        /// <summary>
        /// Space-separated "file item:table column" pairs. Unlisted columns such as C8 are left at
        /// their defaults.
        /// </summary>
        private const string ASSET = "種類:C1 構造:C2 細目:C3 取得年月日:C4 事業供用年月:C5 耐用年数:C6 取得価額:C7 期末帳簿価額:C10 当期償却額:C14";
        // 別表 → the columns of its detail table that the items of an asset go to
        private static readonly Dictionary<string, string> layouts = new Dictionary<string, string>
        {
            { "H16010", ASSET }, { "H16020", ASSET }, { "H16040", ASSET },
            { "H16060", "種類:C1 取得年月日:C2 取得価額:C3 当期償却額:C7" },
            { "H16070", "種類:C1 構造:C2 細目:C3 取得年月日:C4 事業供用年月:C5 取得価額:C6" },
        };
        private readonly DataManager D;
        private readonly MessageManager messageManagerKobetu;
        private readonly UserControlGenkaImport1 userControlGenkaImport1 = new UserControlGenkaImport1 { Location = new Point(0, 0) };
        private readonly Button buttonOK = new Button { Name = "buttonOK", Text = "実行", Location = new Point(316, 316) };
        private readonly Button buttonCancel = new Button { Name = "buttonCancel", Text = "キャンセル", Location = new Point(396, 316), DialogResult = DialogResult.Cancel };

        public FormGenkaImport(DataManager dataManager_, MessageManager messageManagerLambda_, MessageManager messageManagerKobetu_)
        {
            D = dataManager_;
            messageManagerKobetu = messageManagerKobetu_;
            Text = "減価償却データ連動";
            ClientSize = new Size(480, 350);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Controls.AddRange(new Control[] { userControlGenkaImport1, buttonOK, buttonCancel });
            CancelButton = buttonCancel;
            buttonOK.Click += buttonOK_Click;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string path = userControlGenkaImport1.FilePath;
            if (!File.Exists(path))
            {
                messageManagerKobetu.MessageShow("HOJIN050");
                return;
            }
            // Import runs only if the HOJIN049 confirmation returns HOJINOK.
            if (messageManagerKobetu.MessageShow("HOJIN049") != "HOJINOK") return;
            try
            {
                // The column choice is saved only after a successful import. On any exception the
                // dialog stays open and shows an error.
                Import(GenkaDataFile.ReadAssets(path, userControlGenkaImport1.GetColumns()));
                userControlGenkaImport1.SaveSetting();
            }
            catch (IOException)
            {
                messageManagerKobetu.MessageShow("HOJIN064", new[] { Path.GetFileName(path) });
                return;
            }
            catch (Exception ex)
            {
                messageManagerKobetu.MessageShow("HOJIN051", new[] { ex.Message });
                return;
            }
            // Setting DialogResult closes the dialog, and this only happens on success.
            DialogResult = DialogResult.OK;
        }

        private void Import(List<Dictionary<string, string>> assets_)
        {
            // Only menu-selected forms take part, kept in the order of methods.
            List<string> forms = methods.Select(m => m[1]).Where(id => MenuUtility.IsFormSelected(D, id, "HOJIN")).ToList();
            // An asset dictionary without a 償却方法 key throws here, which shows up as HOJIN051.
            var assets = assets_.Select(a => new { Item = a, Form = methods.Where(m => a["償却方法"].Contains(m[0])).Select(m => m[1]).FirstOrDefault() })
                .Where(a => forms.Contains(a.Form)).ToList();
            // 値をすべて読んでから入力済みのデータを削除する
            List<DataRow> rows = assets.Where(a => layouts.ContainsKey(a.Form)).Select(a =>
            {
                // Each form's detail table is named by the form ID plus "1". H16080 has no layout,
                // so it gets totals only.
                DataRow row = D.T.Tables[a.Form + "1"].NewRow();
                foreach (string[] map in layouts[a.Form].Split(' ').Select(m => m.Split(':')))
                    row[map[1]] = row.Table.Columns[map[1]].DataType == typeof(string) ? a.Item[map[0]] : (object)Amount(a.Item[map[0]]);
                return row;
            }).ToList();
            // Totals are invariant-culture strings. For example, 取得価額 values of 100,000 and 50,000
            // in H16070 give "150000".
            Func<string, string, string> total = (form, item) => assets.Where(a => a.Form == form).Sum(a => Amount(a.Item[item])).ToString(CultureInfo.InvariantCulture);
            string[] totals = { total("H16070", "取得価額"), total("H16080", "取得価額"), total("H16080", "当期償却額") };
            D.DeleteFormIdDatas(forms);
            foreach (DataRow row in rows)
            {
                // Rows are numbered 1, 2, 3… in file order, counted against tables just emptied by
                // DeleteFormIdDatas.
                row["VIEWIDX"] = row.Table.Rows.Count + 1;
                row.Table.Rows.Add(row);
            }
            // Totals go only to forms that are selected.
            if (forms.Contains("H16070")) D["H16070_T_1_1_1"].SS = totals[0];
            if (forms.Contains("H16080"))
            {
                D["H16080_T_1_1_2"].SS = totals[1];
                D["H16080_T_1_1_5"].SS = totals[2];
            }
            D.Modified = true;
        }

        /// <summary>An amount or number of the data: "" is 0, thousands separators and 円 allowed.</summary>
        private static decimal Amount(string text_)
        {
            // "1,200円" becomes "1,200" and then 1200, and blank text becomes 0. A null value or
            // text that is not a number throws.
            text_ = text_.Replace("円", "").Trim();
            return text_ == "" ? 0 : decimal.Parse(text_, NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }
}
