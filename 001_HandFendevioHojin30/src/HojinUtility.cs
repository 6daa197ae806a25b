using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>The kind of period a return covers.</summary>
    public enum ShinkokuKubunCD
    {
        Jigyonendo,
        Jigyonendo_6gatsu,
    }

    public static class HojinUtility
    {
        /// <summary>Jigyonendo_6gatsu for the six-month interim return (X_SHINKOKUKBNkubunCD 2).</summary>
        public static ShinkokuKubunCD GetShinkokuKubun(DataManager D)
        {
            return D["X_SHINKOKUKBNkubunCD"].I == 2 ? ShinkokuKubunCD.Jigyonendo_6gatsu : ShinkokuKubunCD.Jigyonendo;
        }

        /// <summary>"1" when the return has an office for local tax (a CJIGYO1 row), else "0".</summary>
        public static string IsTihozeiCheck(DataManager D)
        {
            return D.IsExistTableData("CJIGYO1") ? "1" : "0";
        }
    }
}
