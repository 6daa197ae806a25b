/*
 * Starts a Windows Forms application. Main returns at once if Utility.IsDuplexExecution reports a
 * run under PRODUCTNAME. Otherwise it starts Splash.exe through ShellExecute, sets up visual
 * styles and text rendering, and runs FormMain. The class also holds constants for the year,
 * product and help file names, and DLL names and versions.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    static class Program
    {
        //------------------------------------------------------------
        // DLL各種設定
        //------------------------------------------------------------
        public const int CHRISTIAN_ERA = 2018;  // 西暦

        public const string VERSION = "2.0";

        /// <summary>
        /// These version strings are only declared in this class; no code here compares them
        /// against loaded assemblies.
        /// </summary>
        public const string LAMBDA_DLL_VER = "3.0.1.0";
        public const string FENDEVIOCOMMON_DLL_VER = "3.0.1.0";
        public const string FENDEVIOSHARED_DLL_VER = "1.0.1.0";
        public const string FENDEVIOSHARED_DLL_NAME = "FendevioShared30.dll";
        public const string HOJINPRN_DLL_NAME = "HojinPrn30.dll";
        public const string DENSHIMASTER_DLL_VER = "4.0.0.0";
        public const string SCHEMACHECK_DLL_VER = "1.0.7.0";

        /// <summary> 年度 </summary>
        public const string NENDO = "30";
        /// <summary>
        /// OLDNENDO is the prior year as a separate literal, one below NENDO; it is not computed
        /// from NENDO.
        /// </summary>
        public const string OLDNENDO = "29";
        /// <summary> プロダクト名 </summary>
        public const string PRODUCTNAME = "魔法陣 法人税・地方税 平成30年度版";
        /// <summary> ヘルプファイル名 </summary>
        public const string HELP_FILENAME = "Hojin30.pdf";
        
        //------------------------------------------------------------
        // Win32 API Declare
        //------------------------------------------------------------
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        private static extern IntPtr ShellExecute(IntPtr hWnd, string lpVerb, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //------------------------------------------------------------
            // ■2重起動チェック
            //------------------------------------------------------------
            if (Utility.IsDuplexExecution(PRODUCTNAME) == true)
                return;

            //------------------------------------------------------------
            // ■スプラッシュ 
            //------------------------------------------------------------
            ShellExecute(IntPtr.Zero, "open", "Splash.exe", null, null, 5); // SW_SHOW = 5

            //------------------------------------------------------------
            // アプリケーション起動
            //------------------------------------------------------------
            Application.EnableVisualStyles();
            // This must run before any window is created, so it precedes constructing FormMain.
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks on the message loop until FormMain closes, then Main returns and the
            // process ends.
            Application.Run(new FormMain());
        }
    }
}
