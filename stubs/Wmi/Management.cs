// Stand-in for System.Management (WMI), which throws NotImplementedException under Mono: of the
// class Win32_Processor it gives one instance per physical processor, read from /proc/cpuinfo,
// with its Name and its clock speed in MHz as MaxClockSpeed (the speed cpuinfo reports).
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        readonly string path;

        public ManagementClass(string path_) { path = path_; }

        public ManagementObjectCollection GetInstances()
        {
            // Only the exact name Win32_Processor is served here; System.Management serves any WMI
            // class and ignores case.
            if (path != "Win32_Processor") throw new NotSupportedException(path);
            var blocks = File.ReadAllText("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(b => b.Split('\n').Select(l => l.Split(new[] { ':' }, 2)).Where(p => p.Length == 2)
                    .GroupBy(p => p[0].Trim()).ToDictionary(g => g.Key, g => g.First()[1].Trim()))
                .Where(b => b.ContainsKey("processor"));
            return new ManagementObjectCollection(blocks.GroupBy(b => b.ContainsKey("physical id") ? b["physical id"] : b["processor"]).Select(g =>
            {
                string name, mhz;
                g.First().TryGetValue("model name", out name);
                g.First().TryGetValue("cpu MHz", out mhz);
                return new ManagementObject(new Dictionary<string, object>
                {
                    { "Name", name ?? "" },
                    { "MaxClockSpeed", mhz == null ? 0u : (uint)Math.Round(decimal.Parse(mhz, CultureInfo.InvariantCulture)) },
                });
            }).ToList());
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;
        internal ManagementObjectCollection(List<ManagementObject> objects_) { objects = objects_; }
        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> properties;
        internal ManagementObject(Dictionary<string, object> properties_) { properties = properties_; }
        /// <summary>
        /// A property name not in the dictionary throws KeyNotFoundException in this stub, whereas
        /// System.Management throws ManagementException.
        /// </summary>
        public object this[string propertyName_] { get { return properties[propertyName_]; } }
    }
}
