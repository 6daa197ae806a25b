using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// 予定申告: the return becomes a provisional return (code 27) on its figures; MenuConvert then
    /// gives it the provisional menu, and a later carry-forward gives the final return back.
    /// </summary>
    public static class ConvertYotei
    {
        public static void Execute(DataManager D)
        {
            D["X_SHINKOKUKBNkubunCD"].SS = "27";
        }

        /// <summary>An older edition's return is brought up as in a carry-forward.</summary>
        public static void OldExecute(DataManager D)
        {
            ConvertKurikoshi.OldExecute(D);
        }

        public static void PostExecute(DataManager D)
        {
            ConvertKurikoshi.PostExecute(D);
        }
    }
}
