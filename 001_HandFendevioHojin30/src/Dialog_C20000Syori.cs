/*
 * Adds two number items per C200001 row in VIEWIDX order, one for C28 and one for C29.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 市町村の申告書（C20000・C20001）の処理選択：市町村ごとの法人税割の税率（C200001 の C28・C29）
    /// を確かめ、直します。12.1 を超える税率は保存時に HOJIN071 で知らされます。
    /// </summary>
    public class Dialog_C20000Syori : DialogProcessBase
    {
        public Dialog_C20000Syori(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（法人税割の税率）", HojinHelp.HP_C20000_PROC_SELECT)
        {
            AddLabel("法人税割の税率（％）");
            foreach (DataRow city in _dataManager.T.Tables["C200001"].Select("", "VIEWIDX"))
            {
                foreach (string column in new[] { "C28", "C29" })
                {
                    // The label is C4 then C2, with （２） added for C29. Each rate is shown within 0
                    // to 100 and written back as a decimal only if it changed.
                    AddNumber((string)city["C4"] + (string)city["C2"] + (column == "C28" ? "" : "（２）"), () => (decimal)city[column], value => city[column] = value);
                }
            }
        }
    }
}
