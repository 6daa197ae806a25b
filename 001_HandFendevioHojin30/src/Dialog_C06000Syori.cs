/*
 * Adds one check per C060001 row in VIEWIDX order, labelled with that row's C2.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 都道府県の申告書（C06002・C06003。C20000・C20001 から都道府県を選んだときも）の処理選択：
    /// 都道府県ごとに所得割に超過税率を適用するかを選びます（C060001 の C150 が '1'。
    /// CalculateC06000_1.IsSyotokuwariTyoka と C06140 の範囲がこれを見ます）。
    /// </summary>
    public class Dialog_C06000Syori : DialogProcessBase
    {
        public Dialog_C06000Syori(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（超過税率）", HojinHelp.HP_C06000_PROC_SELECT)
        {
            AddLabel("所得割に超過税率を適用する都道府県");
            foreach (DataRow prefecture in _dataManager.T.Tables["C060001"].Select("", "VIEWIDX"))
            {
                // Checked writes "1" and unchecked writes an empty string, not "0". Only rows
                // whose state the user flips are written, because each check compares against its
                // first state.
                AddCheck((string)prefecture["C2"], () => (string)prefecture["C150"] == "1", value => prefecture["C150"] = value ? "1" : "");
            }
        }
    }
}
