using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>What the framework knows of the program that uses it.</summary>
    public static class LambdaMainProperty
    {
        public static ProductType ProductType { get; set; } = ProductType.Hojin;
        /// <summary>The field of the company's name (法人名), on the basic information (基本情報).</summary>
        public static string NameField { get; set; } = "K01000_T_1_1_3";
    }

    public static partial class Utility
    {
        /// <summary>A form is not made smaller than its designed size.</summary>
        public static void FormMinimumSizeChange(Form form_)
        {
            form_.MinimumSize = form_.Size;
        }
    }
}
