/*
 * Checks when a write to a return runs the calculations. With InvokeEvent off it runs nothing, and
 * the SS write did not recalculate either. With AllCalculate off, a C write reruns H06290's sum of
 * 5 + 3 = 8 but leaves H10070 at 0. With IsRealTimeCalc off, writes do not recalculate, and
 * ForcedInvokeCalculate later gives 5 + 4 = 9 together with H10070's 100.
 */
using Hand.Fendevio.Lambda;
using Xunit;
using static Hand.Fendevio.Tests.CalculationTests;

namespace Hand.Fendevio.Tests
{
    public class DataManagerTests
    {
        [Fact]
        public void WritesRunTheCalculationsOnlyWhileEventsAndRealTimeCalculationAreOn()
        {
            DataManager D = NewReturn("", "H10070_T_1_1_2=100", false);
            D["H06290_T_3_1_1"].C = 5;
            Assert.Equal(0, D["H06290_T_3_1_3"].C);
            D.InvokeEvent = true;
            D["H06290_T_3_1_2"].SS = "2";
            Assert.Equal(0, D["H06290_T_3_1_3"].C);
            D.AllCalculate = false;
            D["H06290_T_3_1_2"].C = 3;
            Assert.Equal(8, D["H06290_T_3_1_3"].C);
            Assert.Equal(0, D["H10070_T_1_3_5"].C);
            // The setting belongs to the shared ConfigManager, so it is restored in finally even
            // when an assert fails.
            bool realTime = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
            ConfigManager.GetInstance().Setting.IsRealTimeCalc = false;
            try
            {
                D["H06290_T_3_1_2"].C = 4;
                Assert.Equal(8, D["H06290_T_3_1_3"].C);
            }
            finally
            {
                ConfigManager.GetInstance().Setting.IsRealTimeCalc = realTime;
            }
            D.AllCalculate = true;
            // With AllCalculate back on, the forced run reaches H10070 too, which the C write at
            // 324 did not.
            D.ForcedInvokeCalculate("C06430");
            Assert.Equal(9, D["H06290_T_3_1_3"].C);
            Assert.Equal(100, D["H10070_T_1_3_5"].C);
        }
    }
}
