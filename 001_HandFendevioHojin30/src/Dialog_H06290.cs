/*
 * Adds one choice on H06290_T_4_1_1: "0" tests the income requirement and "1" skips it. An unset
 * field gets "0" on OK.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// H06290（特定税額控除規定の適用可否の判定）の処理選択：特定税額控除規定の不適用の判定で所得金額の要件
    /// （「8」が「9」以下）を判定するかを選びます（H06290_T_4_1_1）。
    /// </summary>
    public class Dialog_H06290 : DialogProcessBase
    {
        public Dialog_H06290(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（所得金額の要件）", HojinHelp.HP_H06290_PROC_SELECT)
        {
            AddChoice("H06290_T_4_1_1", "所得金額の要件", "0=判定する", "1=判定しない");
        }
    }
}
