namespace Hand.Fendevio.Lambda.License
{
    /// <summary>
    /// Holds the nine license fields as strings, exactly as decoded. LicenseRW treats any null
    /// property as an incomplete license, so every property here is required.
    /// </summary>
    public class LicenseInfoItem
    {
        /// <summary>
        /// キーバージョン
        /// </summary>
        public string KeyVersion { get; set; }

        /// <summary>
        /// 製品名
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// 魔法陣番号（和暦）
        /// </summary>
        public string Ban_Wareki { get; set; }

        /// <summary>
        /// 魔法陣番号
        /// </summary>
        public string Ban { get; set; }

        /// <summary>
        /// 利用医療機関名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// メールアドレス
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 有効開始日
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// ライセンス番号
        /// </summary>
        public string LicenseNo { get; set; }
    }
}
