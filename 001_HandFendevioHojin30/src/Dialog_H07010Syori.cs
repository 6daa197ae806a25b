/*
 * Adds one choice on H07010_T_6_1_1: "0" sets the full-income limit and "1" sets half. An unset
 * field starts at "0" and is written on OK.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表七（一）（H07010）の処理選択：欠損金額の当期控除の限度（所得金額の全額か 100分の50 か）を
    /// 選びます（H07010_T_6_1_1）。
    /// </summary>
    public class Dialog_H07010Syori : DialogProcessBase
    {
        public Dialog_H07010Syori(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（控除限度額）", HojinHelp.HP_H07010_PROC_SELECT)
        {
            AddChoice("H07010_T_6_1_1", "欠損金額の控除限度", "0=所得金額の全額（中小法人等）", "1=所得金額の100分の50");
        }
    }
}
