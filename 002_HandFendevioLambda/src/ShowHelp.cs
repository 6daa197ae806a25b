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
            // Viewers that take a page: Acrobat-style "/A page=n" on Windows, evince's -i on Linux; else the file's
            // viewer through the shell. Where none can be started, the user is told as for a missing file.
            ProcessStartInfo viewer = Path.DirectorySeparatorChar == '\\'
                ? new ProcessStartInfo("AcroRd32.exe", "/A \"page=" + page + "\" \"" + path + "\"")
                : new ProcessStartInfo("evince", "-i " + page + " \"" + path + "\"");
            if (!File.Exists(path) || !Utility.StartProcess(viewer) && !Utility.StartProcess(new ProcessStartInfo(path) { UseShellExecute = true }))
            {
                MessageManager.SimpleMessageShow("ヘルプ", "ヘルプファイルが見つかりません。", path, "ShowHelp", MessageIconType.Warning);
            }
        }
    }
}
