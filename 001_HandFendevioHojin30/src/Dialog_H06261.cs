/*
 * Adds one choice on H06260_T_3_1_3: "0" calculates the months and "1" lets them be input. The
 * field is written only when the choice differs from the stored value.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// H06261（雇用者数増加の税額控除）の処理選択：地方拠点の控除の月数（H06260_T_6_2_6）を
    /// 自動計算して入力不可にするか、入力できるようにするかを選びます（H06260_T_3_1_3）。
    /// </summary>
    public class Dialog_H06261 : DialogProcessBase
    {
        public Dialog_H06261(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（月数）", HojinHelp.HP_H06261_PROC_SELECT)
        {
            AddChoice("H06260_T_3_1_3", "控除の月数", "0=自動計算する", "1=入力する");
        }
    }
}
