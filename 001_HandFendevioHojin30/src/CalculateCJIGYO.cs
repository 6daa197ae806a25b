/*
 * Answers questions about the office rows of CJIGYO1 through DataTable.Select filters on C4 and
 * C5. CountPlaces is shared with CalculateCKKISO, which compares its result with 1.
 */
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 事業所情報（CJIGYO。事業所ごとの行 CJIGYO1：C4 都道府県名、C5 市町村名）についての判定です。
    /// </summary>
    public static class CalculateCJIGYO
    {
        /// <summary>都道府県の登録された事業所があるか。</summary>
        public static bool IsExistPrefecture(DataManager D)
        {
            return D.T.Tables["CJIGYO1"].Select("C4 <> ''").Length > 0;
        }

        /// <summary>市町村名の登録された事業所があるか。</summary>
        public static bool IsExistCity(DataManager D)
        {
            return D.T.Tables["CJIGYO1"].Select("C5 <> ''").Length > 0;
        }

        /// <summary>事業所の所在する団体の数（都道府県、または都道府県と市町村の組）。</summary>
        internal static int CountPlaces(DataManager D, bool city_)
        {
            // Counts distinct keys: C4 alone, or C4 and C5 joined by a tab, so a city name found
            // in two prefectures counts twice. For example, rows (東京都,千代田区), (東京都,千代田区) and
            // (大阪府,大阪市) give 2 either way.
            return D.T.Tables["CJIGYO1"].Select(city_ ? "C5 <> ''" : "C4 <> ''").Select(r => (string)r["C4"] + (city_ ? "\t" + (string)r["C5"] : "")).Distinct().Count();
        }
    }
}
