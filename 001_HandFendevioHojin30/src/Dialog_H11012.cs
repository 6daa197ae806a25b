/*
 * Adds two choices. The limit method goes on H11012_T_4_1_1 (0 the favourable one, 1 statutory, 2
 * actual). The industry goes on H11012_T_4_1_2, with values 0 to 4 matching the rates shown.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表十一（一の二）（H11012）の処理選択：一括評価金銭債権の繰入限度額の計算方法（H11012_T_4_1_1）
    /// と法定繰入率の業種（H11012_T_4_1_2）を選びます。
    /// </summary>
    public class Dialog_H11012 : DialogProcessBase
    {
        public Dialog_H11012(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（一括評価）", HojinHelp.HP_H11012_PROC_SELECT)
        {
            AddChoice("H11012_T_4_1_1", "繰入限度額の計算", "0=貸倒実績率と法定繰入率の有利な方", "1=法定繰入率", "2=貸倒実績率");
            AddChoice("H11012_T_4_1_2", "法定繰入率", "0=卸売業及び小売業（10/1000）", "1=製造業（8/1000）", "2=金融業及び保険業（3/1000）", "3=割賦販売小売業等（13/1000）", "4=その他（6/1000）");
        }
    }
}
