using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 最初にロードする処理を集めました。
    /// </summary>
    public static class BeforeLoad
    {
        /// <summary>
        /// 現在は使われない予定。
        /// </summary>
        public static void SetValue(DataManager D)
        {
        }
    }
}
