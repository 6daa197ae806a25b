using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        /// <summary>Sizes the form to size_ (given at 96 DPI) scaled to the screen, within the screen's working area.</summary>
        public static void FormSizeChange(Form form_, Size size_)
        {
            float dpi;
            using (Graphics g = form_.CreateGraphics()) dpi = g.DpiX;
            Rectangle area = Screen.FromControl(form_).WorkingArea;
            form_.Size = new Size(Math.Min((int)(size_.Width * dpi / 96), area.Width), Math.Min((int)(size_.Height * dpi / 96), area.Height));
        }
    }
}
