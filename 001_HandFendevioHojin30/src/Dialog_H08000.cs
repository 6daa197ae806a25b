/*
 * Adds one choice on H08000_T_6_1_2. "0", the default for an unset field, leaves the
 * insurance-company rule off, and "1" applies it.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表八（一）（H08000）の処理選択：保険会社の受取配当等の益金不算入の特例を適用するかを選びます
    /// （H08000_T_6_1_2。適用額明細書（HTEKIY）の金額が変わります）。
    /// </summary>
    public class Dialog_H08000 : DialogProcessBase
    {
        public Dialog_H08000(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（受取配当等）", HojinHelp.HP_H08000_PROC_SELECT)
        {
            AddChoice("H08000_T_6_1_2", "保険会社の益金不算入の特例", "0=適用しない", "1=適用する");
        }
    }
}
