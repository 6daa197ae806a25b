/*
 * Adds one check per row of the TenkiManager.TABLE table, labelled with that row's MEI.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 別表四（H04000）・別表五（一）（H05010）の処理選択：他の別表から転記する金額を選びます
    /// （TenkiManager の設定表 TENKI）。
    /// </summary>
    public class Dialog_H04000 : DialogProcessBase
    {
        public Dialog_H04000(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（転記）", ID_ == "H05010" ? HojinHelp.HP_H05010_PROC_SELECT : HojinHelp.HP_H04000_TENKI)
        {
            AddLabel("別表四・別表五（一）へ転記する金額");
            foreach (DataRow item in _dataManager.T.Tables[TenkiManager.TABLE].Select())
            {
                // TENKI is read and written as a bool, and only rows whose check the user flips
                // are written.
                AddCheck((string)item["MEI"], () => (bool)item["TENKI"], value => item["TENKI"] = value);
            }
        }
    }
}
