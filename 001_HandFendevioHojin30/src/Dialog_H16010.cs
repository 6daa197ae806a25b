/*
 * Builds the field name from ID_, so H16020 writes H16020_T_9_1_1. "0" calculates the limits
 * automatically and "1" lets them be input.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 減価償却の別表（H16010・H16020・H16040）の処理選択：償却限度額等を自動計算するか入力するかを
    /// 帳票ごとに選びます（&lt;ID&gt;_T_9_1_1）。
    /// </summary>
    public class Dialog_H16010 : DialogProcessBase
    {
        public Dialog_H16010(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（減価償却）", HojinHelp.HP_H16010_PROC_SELECT)
        {
            AddChoice(ID_ + "_T_9_1_1", "償却限度額等の計算", "0=自動計算する", "1=入力する");
        }
    }
}
