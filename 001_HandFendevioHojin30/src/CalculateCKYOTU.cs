/*
 * Tells whether CKYOTU_T_6_1_1 holds exactly the text 外形標準課税法人; any other text, empty included,
 * gives false.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>地方税の共通情報（CKYOTU）についての判定です。</summary>
    public static class CalculateCKYOTU
    {
        /// <summary>外形標準課税の適用対象法人か（事業税の課税区分 CKYOTU_T_6_1_1）。</summary>
        public static bool IsGaikeiHyojun(DataManager D)
        {
            return D["CKYOTU_T_6_1_1"].S == "外形標準課税法人";
        }
    }
}
