// Placeholders for classes of other owners that are not on main yet (see the protocol); each goes when its real class lands.
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    internal static class CalculateCJIGYO
    {
        public static bool IsExistPrefecture(DataManager D) { throw new NotImplementedException(); }
        public static bool IsExistCity(DataManager D) { throw new NotImplementedException(); }
    }

    internal static class CalculateCKYOTU
    {
        public static bool IsGaikeiHyojun(DataManager D) { throw new NotImplementedException(); }
    }

    internal static class CalculateC06000_1
    {
        public static bool IsSyotokuwariTyoka(DataManager D) { throw new NotImplementedException(); }
    }
}
