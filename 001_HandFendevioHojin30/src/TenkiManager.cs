/*
 * Fills the TENKI table of a return from a fixed list of source forms, all marked to transfer.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 転記の設定表（TENKI：ID 転記元の帳票、MEI 名称、TENKI 転記する）を扱います。他の別表で計算した
    /// 金額のうち、別表四・別表五（一）へ転記するものを表し、別表四の処理選択（Dialog_H04000）で
    /// 選び直せます。
    /// </summary>
    public static class TenkiManager
    {
        public const string TABLE = "TENKI";

        /// <summary>
        /// Each row is a source form ID and its caption; this order becomes the row order of the
        /// table.
        /// </summary>
        private static readonly string[,] items =
        {
            { "H06010", "法人税額から控除される所得税額（別表六（一））" },
            { "H07010", "欠損金又は災害損失金等の当期控除額（別表七（一））" },
            { "H08000", "受取配当等の益金不算入額（別表八（一））" },
            { "H11010", "個別評価金銭債権に係る貸倒引当金の繰入限度超過額（別表十一（一））" },
            { "H11012", "一括評価金銭債権に係る貸倒引当金の繰入限度超過額（別表十一（一の二））" },
            { "H14020", "寄附金の損金不算入額（別表十四（二））" },
            { "H15000", "交際費等の損金不算入額（別表十五）" },
            { "H16010", "減価償却資産の償却超過額（別表十六（一）（二））" },
        };

        /// <summary>新規作成：全ての転記を「する」にした設定表を作ります。</summary>
        public static void SetDefaultTable(DataManager D)
        {
            DataTable table = D.T.Tables[TABLE];
            // Clearing first means repeated calls leave exactly these eight rows and never
            // duplicates.
            table.Rows.Clear();
            for (int i = 0; i < items.GetLength(0); i++)
            {
                // Values are given by position, so they must follow the table's column order.
                table.Rows.Add(items[i, 0], items[i, 1], true);
            }
        }
    }
}
