/*
 * Shows the output path, and on OK writes the CSV unless NKYOTU_T_1_1_8 names the excluded bank.
 * In that case it shows HOJIN032 and returns Cancel. Prefecture rows come first, then city rows,
 * each in VIEWIDX order.
 */
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 納付書伝送ファイル作成：地方税の納付額を都道府県（C060001）・市町村（C200001）ごとに一行の
    /// 伝送ファイル（CSV：区分,都道府県名,市町村名,納付額）にして、設定の出力先フォルダに書き出します。
    /// 三井住友銀行（納付書の共通情報の金融機関）は新しい納付書様式に対応していないため作りません。
    /// </summary>
    public class Dialog_NoufushoDenso : DialogProcessBase
    {
        public const string FILENAME = "納付書伝送.csv";

        // 納付額に入れる当期分の税額の列（修正申告データ作成で既に納付の確定した税額へ移される列）。
        private static readonly string[] prefectureTaxes = { "C34", "C41", "C109", "C110", "C111", "C165" };
        /// <summary>
        /// Amount sums these columns for each C200001 row, so each listed column must hold a
        /// decimal.
        /// </summary>
        private static readonly string[] cityTaxes = { "C35", "C41" };

        public Dialog_NoufushoDenso(DataManager dataManager_, string ID_)
            : base(dataManager_, ID_, "納付書伝送ファイル作成", HojinHelp.HP_DIALOG_NOFUSHODENSO)
        {
            AddLabel("納付書伝送ファイルを作成します\r\n出力先：" + FilePath);
        }

        private static string FilePath
        {
            // Rebuilt from the configured output directory on every read.
            get { return Path.Combine(ConfigManager.GetInstance().Setting.OutputDirectory, FILENAME); }
        }

        protected override void OnOK()
        {
            if (_dataManager["NKYOTU_T_1_1_8"].S.Contains("三井住友"))
            {
                _dataManager.MessageManKobetu.MessageShow("HOJIN032");
                DialogResult = DialogResult.Cancel;
                return;
            }
            StringBuilder text = new StringBuilder("区分,都道府県名,市町村名,納付額\r\n");
            foreach (DataRow row in _dataManager.T.Tables["C060001"].Select("", "VIEWIDX"))
            {
                text.Append("都道府県," + row["C2"] + ",," + Amount(row, prefectureTaxes) + "\r\n");
            }
            foreach (DataRow row in _dataManager.T.Tables["C200001"].Select("", "VIEWIDX"))
            {
                text.Append("市町村," + row["C4"] + "," + row["C2"] + "," + Amount(row, cityTaxes) + "\r\n");
            }
            // The file is overwritten whole. The base OnOK is not called, so nothing is applied
            // and no recalculation runs.
            File.WriteAllText(FilePath, text.ToString(), Encoding.UTF8);
        }

        private static string Amount(DataRow row_, string[] columns_)
        {
            // Formatting with "0" gives a whole number without separators; for example, 120000
            // plus 35000 gives "155000".
            return columns_.Sum(column => (decimal)row_[column]).ToString("0", CultureInfo.InvariantCulture);
        }
    }
}
