/*
 * Adds one choice on H07030_T_5_1_1: "0" calculates automatically and "1" allows input. The field
 * is written only when the choice changes.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// H07030 の処理選択：金額を自動計算するか入力するかを選びます（H07030_T_5_1_1）。
    /// </summary>
    public class Dialog_H07030 : DialogProcessBase
    {
        public Dialog_H07030(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択", HojinHelp.HP_H07030_PROC_SELECT)
        {
            AddChoice("H07030_T_5_1_1", "計算方法", "0=自動計算する", "1=入力する");
        }
    }
}
