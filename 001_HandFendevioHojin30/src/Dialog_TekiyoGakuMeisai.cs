/*
 * Opens on the HTEKIY1 row whose VIEWIDX is viewIdx_ and shows one text box for each of columns C1
 * to C9. On OK, it compares every box with its column and writes and flags only the boxes that
 * differ.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 適用額明細書の明細: the article (条項), its category number (区分番号), the amount (適用額), the name and the note of
    /// one row of HTEKIY1. OK writes what was changed and keeps it from the calculation (DISABLE); an amount that is no
    /// number is not taken.
    /// </summary>
    public class Dialog_TekiyoGakuMeisai : Form
    {
        /// <summary>
        /// Caption i labels column C(i+1), so these nine captions decide that C1 to C9 are shown.
        /// </summary>
        private static readonly string[] captions = { "条", "の", "項", "号", "ID", "区分番号", "適用額", "名称", "備考" };
        private readonly DataRow row;
        private readonly TextBox[] boxes;

        public Dialog_TekiyoGakuMeisai(DataManager D, int viewIdx_)
        {
            // First throws when no row has that VIEWIDX, so callers must pass an existing row
            // number.
            row = D.T.Tables["HTEKIY1"].Select("VIEWIDX = " + viewIdx_).First();
            Text = "適用額明細 " + viewIdx_ + "行目";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            // Nine rows of 28 pixels plus 48 give a height of 300, and the buttons sit at 300 - 34
            // = 266.
            ClientSize = new Size(480, captions.Length * 28 + 48);
            boxes = captions.Select((caption, i) =>
            {
                Controls.Add(new Label { Text = caption, Bounds = new Rectangle(12, 15 + i * 28, 80, 20) });
                TextBox box = new TextBox { Text = Convert.ToString(row["C" + (i + 1)], CultureInfo.InvariantCulture), Bounds = new Rectangle(96, 12 + i * 28, 372, 20) };
                Controls.Add(box);
                return box;
            }).ToArray();
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(288, ClientSize.Height - 34, 86, 26) };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(382, ClientSize.Height - 34, 86, 26) };
            ok.Click += (s, e) => Save(D);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void Save(DataManager D)
        {
            decimal amount;
            for (int i = 0; i < boxes.Length; i++)
            {
                string column = "C" + (i + 1), text = boxes[i].Text;
                object value = text;
                if (row.Table.Columns[column].DataType == typeof(decimal))
                {
                    // NFKC turns full-width digits and commas into ASCII before parsing, so
                    // "１，２００" becomes 1200. Text that still fails to parse leaves that column
                    // untouched.
                    if (!decimal.TryParse(text.Normalize(NormalizationForm.FormKC), NumberStyles.Number, CultureInfo.InvariantCulture, out amount)) continue;
                    value = amount;
                }
                // A box equal to its stored value is skipped, so it is neither written nor
                // flagged.
                if (value.Equals(row[column])) continue;
                row[column] = value;
                // Each written column flags its own attribute column; for example, C7 sets A_C7.
                row["A_" + column] = (int)FieldAttribute.DISABLE;
                D.Modified = true;
            }
        }
    }
}
