/*
 * Adds one choice on H11010_T_3_1_1: "0" means the company does not qualify and "1" means it does.
 * An unset field shows "0" and writes it on OK, followed by recalculation.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表十一（一）（H11010）の処理選択：資本金の額等により繰入れのできない法人でも貸倒引当金を
    /// 繰り入れることのできる法人（金融機関等）に当たるかを選びます（H11010_T_3_1_1。CalculateH11010 と
    /// CalculateH11012 が読みます）。
    /// </summary>
    public class Dialog_H11010 : DialogProcessBase
    {
        public Dialog_H11010(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（貸倒引当金）", HojinHelp.HP_H11010_PROC_SELECT)
        {
            AddChoice("H11010_T_3_1_1", "繰入れのできる法人（金融機関等）", "0=該当しない", "1=該当する");
        }
    }
}
