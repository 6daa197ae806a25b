/*
 * Builds one or two choices depending on the form. IDs starting with C20 get only the city print
 * choice in C20000_T_1_1_10. Any other ID gets the prefecture print choice and the form choice,
 * both in C06000 fields.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 都道府県（C06002・C07001）と市町村（C20000・C20001・C20300）の申告書の印字設定：全ての
    /// 団体を印字するか表示中の団体だけかを選びます。都道府県では C07003 の様式（第六号様式の三か
    /// 第七号様式か。PrintHakushiDialog が C06000_T_1_1_10 で番号を切り替えます）も選びます。
    /// </summary>
    public class Dialog_C06000 : DialogProcessBase
    {
        public Dialog_C06000(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "印字設定", HojinHelp.HP_C06000_PRINT_SETTING)
        {
            if (ID_.StartsWith("C20"))
            {
                AddChoice("C20000_T_1_1_10", "印字する市町村", "0=全ての市町村", "1=表示中の市町村のみ");
            }
            else
            {
                AddChoice("C06000_T_1_1_9", "印字する都道府県", "0=全ての都道府県", "1=表示中の都道府県のみ");
                AddChoice("C06000_T_1_1_10", "様式", "0=第六号様式の三", "1=第七号様式");
            }
        }
    }
}
