/*
 * Answers one question over the per-prefecture rows of C060001: whether any row has C150 set to
 * '1', the value Dialog_C06000Syori writes.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>都道府県の申告書（C060001：都道府県ごとの行）についての判定です。</summary>
    public static class CalculateC06000_1
    {
        /// <summary>所得割に超過税率を適用した都道府県（C150 が '1'）があるか。</summary>
        public static bool IsSyotokuwariTyoka(DataManager D)
        {
            return D.T.Tables["C060001"].Select("C150 = '1'").Length > 0;
        }
    }
}
