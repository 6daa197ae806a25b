using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public static class CalculateMain
    {
        /// <summary>Runs every calculation of the return in the order the forms depend on.</summary>
        public static void AllExecute(DataManager D, EventArgs eventArgs_)
        {
            D.Calculate(null, eventArgs_);
        }
    }
}
