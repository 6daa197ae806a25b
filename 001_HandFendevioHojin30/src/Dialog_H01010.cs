/*
 * Adds one check per attached document; each writes "1" or "0" to a field built from ID_ and the
 * document's index.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表一（一）（H01011）・別表一（二）（H01021）の印字設定：添付書類の欄に印を付けて印字する
    /// 書類を選びます（"1" が印あり）。
    /// </summary>
    public class Dialog_H01010 : DialogProcessBase
    {
        private static readonly string[] Documents = { "貸借対照表", "損益計算書", "株主資本等変動計算書", "勘定科目内訳明細書", "事業概況書" };

        public Dialog_H01010(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "印字設定（添付書類）", ID_ == "H01021" ? HojinHelp.HP_H01020_PRINT_SETTING : HojinHelp.HP_H01010_PRINT_SETTING)
        {
            // 別表一（一）は H01010_T_5_1_2～6、別表一（二）は H01020_T_4_1_1～5 に持ちます。
            for (int i = 0; i < Documents.Length; i++)
            {
                // The order of Documents fixes the field. For example, 損益計算書 (i = 1) writes
                // H01020_T_4_1_2 for H01021 and H01010_T_5_1_3 for any other ID.
                AddCheck(ID_ == "H01021" ? "H01020_T_4_1_" + (i + 1) : "H01010_T_5_1_" + (i + 2), Documents[i]);
            }
        }
    }
}
