/*
 * Offers a Yes/No choice whose getter always returns "", so the first radio, Yes, starts checked.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 市町村の申告書（C20000・C20001）で法人税割の税率が 12.1 を超える市町村があるとき、どちらの
    /// 処理選択を開くかを尋ねます。ＯＫで Yes（市町村の税率）か No（都道府県の処理選択）を返し、
    /// キャンセルでは何も開きません。
    /// </summary>
    public class Dialog_C20000SyoriSelect : DialogProcessBase
    {
        private string choice;

        public Dialog_C20000SyoriSelect(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択", HojinHelp.HP_C20000_PROC_SELECT)
        {
            AddLabel("法人税割の税率が 12.1％ を超える市町村があります");
            // Since "" never equals a value, this closure always runs on OK, and choice always
            // ends as "Yes" or "No".
            AddChoice("処理選択", () => "", value => choice = value, "Yes=市町村の法人税割の税率", "No=都道府県の超過税率");
        }

        protected override void OnOK()
        {
            Apply();
            // Replaces the base OnOK, so no recalculation runs here; the caller acts on the
            // returned DialogResult.
            DialogResult = choice == "Yes" ? DialogResult.Yes : DialogResult.No;
        }
    }
}
