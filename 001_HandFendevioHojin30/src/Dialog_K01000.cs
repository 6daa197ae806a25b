/*
 * Adds one choice on K01000_T_4_1_1: "0" prints the filing date and "1" does not. Only a changed
 * choice is written.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 基本情報（K01000・KYOTEI）の印字設定：申告書等に提出年月日を印字するかを選びます。
    /// </summary>
    public class Dialog_K01000 : DialogProcessBase
    {
        public Dialog_K01000(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "印字設定（基本情報）", HojinHelp.HP_K01000_PRINT_SETTING)
        {
            AddChoice("K01000_T_4_1_1", "提出年月日", "0=印字する", "1=印字しない");
        }
    }
}
