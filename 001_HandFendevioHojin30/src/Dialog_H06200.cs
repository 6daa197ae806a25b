/*
 * Adds one choice on H06200_T_5_1_4: "0" applies every credit and "1" applies one. The same dialog
 * serves H06200, H06202 and H06530.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// H06200・H06202・H06530の処理選択：給与等の支給額が増加した場合の税額控除と
    /// 雇用者数増加の税額控除（H06260）を重ねて適用するか、有利な一方だけを適用するかを選びます
    /// （H06200_T_5_1_4。CalculateH06200_1 が各控除の「選択」を決めます）。
    /// </summary>
    public class Dialog_H06200 : DialogProcessBase
    {
        public Dialog_H06200(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（税額控除の適用）", HojinHelp.HP_H06200_PROC_SELECT)
        {
            AddChoice("H06200_T_5_1_4", "税額控除の適用", "0=適用できる控除を全て適用する", "1=いずれか有利な一つを適用する");
        }
    }
}
