/*
 * Adds one choice on H03010_T_9_1_1: "0" calculates automatically and "1" allows input. An unset
 * field shows "0" and writes it on OK.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表三（一）（H03010・H03011。データは H03010）の処理選択：金額を自動計算するか入力するかを
    /// 選びます（H03010_T_9_1_1）。
    /// </summary>
    public class Dialog_H03010 : DialogProcessBase
    {
        public Dialog_H03010(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択", HojinHelp.HP_H03010_PROC_SELECT)
        {
            AddChoice("H03010_T_9_1_1", "計算方法", "0=自動計算する", "1=入力する");
        }
    }
}
