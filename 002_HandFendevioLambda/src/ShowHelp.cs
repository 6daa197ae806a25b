using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>Opens the help PDF with the system's PDF viewer.</summary>
    public static class ShowHelp
    {
        /// <summary>The help file's name in the startup folder; the program sets it at start.</summary>
        public static string FileName { get; set; }

        public static void ShowPDFHelp(int page)
        {
            string path = Path.Combine(Application.StartupPath, FileName ?? "");
            if (!File.Exists(path))
            {
                MessageManager.SimpleMessageShow("ヘルプ", "ヘルプファイルが見つかりません。", path, "ShowHelp", MessageIconType.Warning);
                return;
            }
            try
            {
                // Viewers that take a page: Acrobat-style "/A page=n" on Windows, evince's -i on Linux.
                if (Path.DirectorySeparatorChar == '\\')
                    Process.Start("AcroRd32.exe", "/A \"page=" + page + "\" \"" + path + "\"");
                else
                    Process.Start("evince", "-i " + page + " \"" + path + "\"");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            }
        }
    }
}
