/*
 * Adds one choice on H14010_T_9_1_1: "0" calculates automatically and "1" allows input. OK then
 * recalculates the form given as ID_, whether or not anything changed.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// H14010 の処理選択：金額を自動計算するか入力するかを選びます（H14010_T_9_1_1）。
    /// </summary>
    public class Dialog_H14010 : DialogProcessBase
    {
        public Dialog_H14010(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択", HojinHelp.HP_H14010_PROC_SELECT)
        {
            AddChoice("H14010_T_9_1_1", "計算方法", "0=自動計算する", "1=入力する");
        }
    }
}
