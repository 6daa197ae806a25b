/*
 * Adds one choice on H07010_T_5_1_1: "0" prints the notes and "1" does not. An unset field is
 * written as "0" on OK.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表七（一）（H07010）の印字設定：空欄・金融機関関連の付記事項を印字するかを選びます
    /// （PrintH07010 は H07010_T_5_1_1 が 0 のときだけ印字します）。
    /// </summary>
    public class Dialog_H07010 : DialogProcessBase
    {
        public Dialog_H07010(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "印字設定（別表七（一））", HojinHelp.HP_H07010_PRINT_SETTING)
        {
            AddChoice("H07010_T_5_1_1", "付記事項", "0=印字する", "1=印字しない");
        }
    }
}
