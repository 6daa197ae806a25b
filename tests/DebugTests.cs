using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Xunit;
using static Hand.Fendevio.Tests.CalculationTests;

namespace Hand.Fendevio.Tests
{
    public class DebugTests
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void TheDebugScreenShowsAValueOfTheReturnAndRedrawsItOnRequest()
        {
            DataManager D = NewReturn("", "H02000_T_3_1_5=1234567", false);
            using (FormDebug form = new FormDebug(D))
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "Grid_H02000");
                Assert.Equal("1,234,567", grid.Rows[5].Cells[1].Value);
                D["H02000_T_3_1_5"].C = 7654321;
                Find<Button>(form, "button1").PerformClick();
                Assert.Equal("7,654,321", grid.Rows[5].Cells[1].Value);
            }
        }
    }
}
