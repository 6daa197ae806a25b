/*
 * Derives the divided-corporation and Tokyo-ward flags from the office rows of CJIGYO1. The first
 * two flags count distinct places through CalculateCJIGYO.CountPlaces.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 地方税の計算の基礎（CKKISO）についての、事業所情報（CJIGYO1）による判定です。
    /// </summary>
    public static class CalculateCKKISO
    {
        /// <summary>二以上の都道府県に事業所がある（都道府県の分割法人）か。</summary>
        public static bool IsBunkatuHojinPrefecture(DataManager D)
        {
            return CalculateCJIGYO.CountPlaces(D, false) > 1;
        }

        /// <summary>二以上の市町村に事業所がある（市町村の分割法人）か。</summary>
        public static bool IsBunkatuHojinCity(DataManager D)
        {
            return CalculateCJIGYO.CountPlaces(D, true) > 1;
        }

        /// <summary>東京都の特別区（区）に事業所があるか。</summary>
        public static bool IsExistTokyoTokubetuku(DataManager D)
        {
            // LIKE '*区' matches any C5 ending in 区, such as 千代田区, but only where C4 is exactly
            // 東京都.
            return D.T.Tables["CJIGYO1"].Select("C4 = '東京都' AND C5 LIKE '*区'").Length > 0;
        }
    }
}
