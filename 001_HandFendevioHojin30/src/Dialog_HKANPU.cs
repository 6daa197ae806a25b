/*
 * Adds one choice on HKANPU_T_4_1_2: "0" prints the refund bank details and "1" does not. An unset
 * field is written as "0" on OK.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 還付金融機関（HKANPU）の印字設定：還付を受けようとする金融機関等を印字するかを選びます。
    /// </summary>
    public class Dialog_HKANPU : DialogProcessBase
    {
        public Dialog_HKANPU(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "印字設定（還付金融機関）", HojinHelp.HP_HKANPU_PRINT_SETTING)
        {
            AddChoice("HKANPU_T_4_1_2", "還付を受けようとする金融機関等", "0=印字する", "1=印字しない");
        }
    }
}
