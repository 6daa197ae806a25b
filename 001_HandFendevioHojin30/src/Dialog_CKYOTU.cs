/*
 * Adds the apportionment choice directly on its field. It then adds two interim-return choices
 * through AddChukan, which ties each choice field to a result field.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 地方税の共通情報（CKYOTU）の処理選択：事業税の分割基準（CKYOTU_T_3_1_2。事業所情報の画面と
    /// 第十号様式の種類が変わります）と、翌期の中間申告の要否（事業税 CKYOTU_T_9_1_1・住民税
    /// CKYOTU_T_9_1_2）を選びます。要否を指定したときはその結果（CKYOTU_T_6_1_2・6_1_3）も書き換えます。
    /// </summary>
    public class Dialog_CKYOTU : DialogProcessBase
    {
        public Dialog_CKYOTU(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "処理選択（地方税の共通情報）", HojinHelp.HP_CKYOTU_PROC_SELECT)
        {
            AddChoice("CKYOTU_T_3_1_2", "事業税の分割基準", "0=従業者数", "1=事業所数及び従業者数", "2=その他の分割基準");
            AddChukan("CKYOTU_T_9_1_1", "CKYOTU_T_6_1_2", "翌期の中間申告（事業税）");
            AddChukan("CKYOTU_T_9_1_2", "CKYOTU_T_6_1_3", "翌期の中間申告（住民税）");
        }

        private void AddChukan(string fieldNo_, string resultNo_, string text_)
        {
            AddChoice(text_, () => _dataManager[fieldNo_].S, value =>
            {
                _dataManager[fieldNo_].SS = value;
                // Only "1" and "2" overwrite the result, with 要 and 不要; "0" leaves the result as
                // it was. The whole closure runs only when the choice changes, so an unchanged 要
                // choice does not rewrite a result edited elsewhere.
                if (value != "0") _dataManager[resultNo_].SS = value == "1" ? "要" : "不要";
            }, "0=自動判定", "1=要", "2=不要");
        }
    }
}
