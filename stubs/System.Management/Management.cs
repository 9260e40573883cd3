// Stand-in for System.Management (WMI, a Windows service this machine lacks), holding only what
// BriteTix's LocalActivateData and Activate call. It answers from this machine's own data where
// Linux has it (/sys/class/net, /proc/cpuinfo, /sys/class/dmi/id); what Linux lacks is empty.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    /// <summary>
    /// GetInstances builds one property dictionary per instance for the three class names it
    /// handles, taking network adapters in ordinal order of their /sys/class/net folders. Any other
    /// class name gives an empty collection, and a file it cannot read gives an empty string.
    /// </summary>
    public class ManagementObject
    {
        private readonly Dictionary<string, object> _properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            _properties = properties;
        }

        /// <summary>A property this machine does not report reads as an empty string.</summary>
        public object this[string propertyName]
        {
            get
            {
                object value;
                return _properties.TryGetValue(propertyName, out value) ? value : "";
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> _items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            _items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public class ManagementClass
    {
        private readonly string _className;

        public ManagementClass(string path)
        {
            _className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> items = new List<ManagementObject>();
            switch (_className)
            {
                case "Win32_NetworkAdapterConfiguration":
                    foreach (string dir in ListDirectories("/sys/class/net").OrderBy(d => d, StringComparer.Ordinal))
                    {
                        string name = Path.GetFileName(dir);
                        bool up = ReadText(Path.Combine(dir, "operstate")) == "up";
                        // IPEnabled is the string "True" or "False" here, whereas WMI gives a
                        // Boolean.
                        items.Add(new ManagementObject(new Dictionary<string, object>
                        {
                            { "MACAddress", ReadText(Path.Combine(dir, "address")).ToUpperInvariant() },
                            { "IPEnabled", (up && name != "lo") ? "True" : "False" }
                        }));
                    }
                    break;
                case "Win32_Processor":
                    items.Add(new ManagementObject(new Dictionary<string, object>
                    {
                        { "ProcessorId", ProcessorId() }
                    }));
                    break;
                case "Win32_BIOS":
                    items.Add(new ManagementObject(new Dictionary<string, object>
                    {
                        { "Manufacturer", ReadText("/sys/class/dmi/id/bios_vendor") },
                        { "SMBIOSBIOSVersion", ReadText("/sys/class/dmi/id/bios_version") },
                        { "ReleaseDate", ReadText("/sys/class/dmi/id/bios_date") },
                        { "Version", ReadText("/sys/class/dmi/id/bios_release") },
                        { "SerialNumber", ReadText("/sys/class/dmi/id/product_serial") }
                    }));
                    break;
            }
            return new ManagementObjectCollection(items);
        }

        /// <summary>Vendor, family, model and stepping of the first processor in /proc/cpuinfo.</summary>
        private static string ProcessorId()
        {
            string[] keys = { "vendor_id", "cpu family", "model", "stepping" };
            Dictionary<string, string> found = new Dictionary<string, string>();
            foreach (string line in ReadText("/proc/cpuinfo").Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon < 0) continue;
                string key = line.Substring(0, colon).Trim();
                if (keys.Contains(key) && !found.ContainsKey(key)) found[key] = line.Substring(colon + 1).Trim();
            }
            return string.Join("-", keys.Where(found.ContainsKey).Select(k => found[k]));
        }

        private static IEnumerable<string> ListDirectories(string path)
        {
            try { return Directory.GetDirectories(path); }
            catch (Exception) { return new string[0]; }
        }

        private static string ReadText(string path)
        {
            try { return File.ReadAllText(path).Trim(); }
            catch (Exception) { return ""; }
        }
    }
}
