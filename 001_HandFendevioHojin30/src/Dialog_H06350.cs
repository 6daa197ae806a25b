/*
 * Picks the field block from ID_: H06370 uses H06320_T_4_1_, and any other ID uses H06310_T_5_1_.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 試験研究費の税額控除（H06350 は H06310、H06370 は H06320 のデータ）の処理選択：この控除を
    /// 適用するかを選びます。選んだ値（H06310_T_5_1_3・H06320_T_4_1_3）に合わせて「選択」
    /// （H06310_T_5_1_1・H06320_T_4_1_1。適用額明細書などが読みます）を付け外しします。
    /// </summary>
    public class Dialog_H06350 : DialogProcessBase
    {
        public Dialog_H06350(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（試験研究費の税額控除）", HojinHelp.HP_H06350_PROC_SELECT)
        {
            string block = ID_ == "H06370" ? "H06320_T_4_1_" : "H06310_T_5_1_";
            AddChoice("税額控除", () => _dataManager[block + "3"].S, value =>
            {
                _dataManager[block + "3"].SS = value;
                // Field 3 stores the choice and field 1 follows it: "0" writes 選択 and "1" clears
                // it. Both fields are written together, and only when the choice changes.
                _dataManager[block + "1"].SS = value == "0" ? "選択" : "";
            }, "0=適用する", "1=適用しない");
        }
    }
}
