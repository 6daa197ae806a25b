/*
 * Adds one choice on H01010_T_11_1_1: "0" calculates from a provisional closing and "1" from
 * prior-year results. An unset field is written as "0" on OK.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表一（一）（H01011）の処理選択：中間申告（申告区分が中間のとき）の計算の方法を選びます。
    /// </summary>
    public class Dialog_H01010Syori : DialogProcessBase
    {
        public Dialog_H01010Syori(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（中間申告）", HojinHelp.HP_H01010_PROC_SELECT)
        {
            AddChoice("H01010_T_11_1_1", "中間申告の計算", "0=仮決算による", "1=前事業年度の実績による");
        }
    }
}
