/*
 * Adds one choice on C06900_T_3_1_1: "0" prints the notes and "1" does not. An unset field shows
 * "0" and writes it on OK.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// C06900 の印字設定：付記事項を印字するかを選びます。
    /// </summary>
    public class Dialog_C06900 : DialogProcessBase
    {
        public Dialog_C06900(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "印字設定", HojinHelp.HP_C06900_PRINT_SETTING)
        {
            AddChoice("C06900_T_3_1_1", "付記事項", "0=印字する", "1=印字しない");
        }
    }
}
