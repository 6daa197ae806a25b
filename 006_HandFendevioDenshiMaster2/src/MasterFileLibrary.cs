using System;
using System.IO;
using System.Xml.Linq;

namespace Hand.Fendevio.Athena.DenshiMaster2
{
    /// <summary>The e-filing master file, Master.xml beside the program.</summary>
    public static class MasterFileLibrary
    {
        /// <summary>The Version of the master file; throws when the file is missing or damaged.</summary>
        public static string GetMasterFileVersion()
        {
            return XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Master.xml")).Root.Attribute("Version").Value;
        }
    }
}
