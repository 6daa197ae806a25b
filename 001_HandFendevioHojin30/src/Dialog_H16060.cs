/*
 * Adds one choice on H16060_T_9_1_1: "0" calculates automatically and "1" allows input. It opens
 * the same help page as Dialog_H16010.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// H16060（繰延資産の償却）の処理選択：償却限度額等を自動計算するか入力するかを選びます
    /// （H16060_T_9_1_1）。
    /// </summary>
    public class Dialog_H16060 : DialogProcessBase
    {
        public Dialog_H16060(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（繰延資産）", HojinHelp.HP_H16010_PROC_SELECT)
        {
            AddChoice("H16060_T_9_1_1", "償却限度額等の計算", "0=自動計算する", "1=入力する");
        }
    }
}
