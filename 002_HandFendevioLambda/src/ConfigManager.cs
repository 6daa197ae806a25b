/*
 * Keeps one settings object per process: GetInstance reads the file with XmlSerializer on its
 * first call only, and Save writes the current Setting back to the same path. A missing or
 * undeserializable file leaves the defaults from ConfigSetting's initializers. Since XmlSerializer
 * only sets the elements it finds, a file lacking a property also keeps that property's default.
 * Callers change Setting in place and call Save to keep the change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Hand.Fendevio.Lambda
{
    /// <summary>The program's settings, one instance, kept as XML in the user's settings folder.</summary>
    public class ConfigManager
    {
        private static ConfigManager instance;

        public ConfigSetting Setting { get; private set; }

        /// <summary>The settings file: &lt;ApplicationData&gt;/&lt;product&gt;/Setting.xml.</summary>
        public static string FilePath
        {
            // Application.ProductName comes from the entry assembly, so each product keeps its own
            // folder.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "Setting.xml"); }
        }

        public static ConfigManager GetInstance()
        {
            if (instance == null)
            {
                // The defaults are set first, so they stand whenever the file is absent or cannot
                // be read.
                ConfigManager config = new ConfigManager { Setting = new ConfigSetting() };
                try
                {
                    if (File.Exists(FilePath))
                        using (StreamReader reader = new StreamReader(FilePath))
                            config.Setting = (ConfigSetting)new XmlSerializer(typeof(ConfigSetting)).Deserialize(reader);
                }
                catch (InvalidOperationException)
                {
                    // A damaged file gives the default settings; the next Save replaces it.
                }
                // Set even when reading failed, so the file is read at most once per process.
                instance = config;
            }
            return instance;
        }

        public void Save()
        {
            // Creates the product folder on first save; it does nothing when the folder exists.
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            // StreamWriter replaces the whole file.
            using (StreamWriter writer = new StreamWriter(FilePath))
                new XmlSerializer(typeof(ConfigSetting)).Serialize(writer, Setting);
        }
    }

    /// <summary>設定項目</summary>
    public class ConfigSetting
    {
        /// <summary>入力のたびに計算する</summary>
        public bool IsRealTimeCalc { get; set; } = true;
        /// <summary>デバッグモード（例外をそのまま投げる）</summary>
        public bool IsDebugMode { get; set; }
        /// <summary>計算項目の色の番号</summary>
        public int ColorIndex { get; set; }
        /// <summary>ツールチップを表示する</summary>
        public bool IsTooltipShow { get; set; } = true;
        /// <summary>ファイルの出力先</summary>
        public string OutputDirectory { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>データの保存先</summary>
        public string DataDirectory { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName);
        /// <summary>最近開いたデータ（新しい順）</summary>
        public List<string> RecentFiles { get; set; } = new List<string>();
    }
}
