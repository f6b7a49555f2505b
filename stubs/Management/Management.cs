// Stand-in for System.Management (WMI), which Debian's Mono leaves unimplemented
// (ManagementClass.GetInstances throws NotImplementedException). Compiled into the program, it
// takes Mono's place and answers the WMI classes the program asks for from this machine's /proc
// and /sys: Win32_Processor ProcessorId, Win32_BaseBoard SerialNumber, Win32_PhysicalMedia
// SerialNumber, Win32_NetworkAdapterConfiguration IPEnabled and MacAddress.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            // The whole path is taken as the class name, so a path with a namespace or machine
            // prefix before the class matches no class here, unlike System.Management, which
            // parses the path.
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(Machine.Instances(className));
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string className;

        /// <summary>Takes a query of the form "select * from Win32_Class".</summary>
        public ManagementObjectSearcher(string queryString)
        {
            // Only the class name after "from" is kept, so a where clause or a property list in
            // the query is ignored here, unlike System.Management, which applies them; a query
            // with no "from" gives an empty class name and so no instances.
            className = Regex.Match(queryString, @"from\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Machine.Instances(className));
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count { get { return objects.Count; } }

        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }

        /// <summary>
        /// Nothing is released here, unlike System.Management, where Dispose frees the underlying
        /// WMI objects.
        /// </summary>
        public void Dispose() { }
    }

    public class ManagementObject : IDisposable
    {
        internal ManagementObject(Dictionary<string, object> values)
        {
            Properties = new PropertyDataCollection(values);
        }

        public PropertyDataCollection Properties { get; private set; }

        public object this[string propertyName] { get { return Properties[propertyName].Value; } }

        public void Dispose() { }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> values;

        internal PropertyDataCollection(Dictionary<string, object> values)
        {
            this.values = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                if (!values.ContainsKey(propertyName))
                {
                    throw new ManagementException("Not found");
                }
                return new PropertyData(values[propertyName]);
            }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value) { Value = value; }

        public object Value { get; private set; }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    /// <summary>Reads the WMI values this machine can tell from /proc and /sys.</summary>
    static class Machine
    {
        // The feature bits of CPUID leaf 1 EDX, in order, as /proc/cpuinfo names them.
        private static readonly string[] EdxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe"
        };

        internal static List<ManagementObject> Instances(string className)
        {
            List<ManagementObject> list = new List<ManagementObject>();
            switch (className.ToLowerInvariant())
            {
                case "win32_processor":
                    list.Add(One("ProcessorId", ProcessorId()));
                    break;
                case "win32_baseboard":
                    list.Add(One("SerialNumber", Read("/sys/class/dmi/id/board_serial")));
                    break;
                case "win32_physicalmedia":
                    foreach (string dev in Dirs("/sys/block"))
                    {
                        string serial = Read(Path.Combine(dev, "device/serial"));
                        if (serial == "") serial = Read(Path.Combine(dev, "serial"));
                        list.Add(One("SerialNumber", serial));
                    }
                    break;
                case "win32_networkadapterconfiguration":
                    foreach (string dev in Dirs("/sys/class/net"))
                    {
                        string mac = Read(Path.Combine(dev, "address")).ToUpperInvariant();
                        bool up = Read(Path.Combine(dev, "operstate")) != "down" && Path.GetFileName(dev) != "lo";
                        list.Add(new ManagementObject(new Dictionary<string, object> { { "IPEnabled", up }, { "MacAddress", mac } }));
                    }
                    break;
            }
            // A class not handled here gives an empty collection, whereas System.Management throws
            // a ManagementException for an invalid class.
            return list;
        }

        private static ManagementObject One(string name, object value)
        {
            return new ManagementObject(new Dictionary<string, object> { { name, value } });
        }

        /// <summary>As Windows shows it: CPUID leaf 1 EDX (the feature flags) then EAX (the signature).</summary>
        private static string ProcessorId()
        {
            string info = Read("/proc/cpuinfo");
            Func<string, string> field = name =>
            {
                Match m = Regex.Match(info, "^" + name + @"\s*:\s*(.*)$", RegexOptions.Multiline);
                return m.Success ? m.Groups[1].Value.Trim() : "";
            };
            int family, model, stepping;
            int.TryParse(field("cpu family"), out family);
            int.TryParse(field("model"), out model);
            int.TryParse(field("stepping"), out stepping);
            uint eax = (uint)(stepping & 0xF) | (uint)(model & 0xF) << 4 | (uint)(Math.Min(family, 15) & 0xF) << 8
                | (uint)(model >> 4 & 0xF) << 16 | (uint)(Math.Max(family - 15, 0) & 0xFF) << 20;
            HashSet<string> flags = new HashSet<string>(field("flags").Split(' '));
            uint edx = 0;
            for (int i = 0; i < EdxFlags.Length; i++)
            {
                if (EdxFlags[i] != "" && flags.Contains(EdxFlags[i])) edx |= 1u << i;
            }
            return edx.ToString("X8") + eax.ToString("X8");
        }

        private static IEnumerable<string> Dirs(string path)
        {
            return Directory.Exists(path) ? Directory.GetDirectories(path).OrderBy(d => d) : Enumerable.Empty<string>();
        }

        private static string Read(string path)
        {
            try
            {
                return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
            }
            catch (UnauthorizedAccessException)
            {
                return "";
            }
            catch (IOException)
            {
                return "";
            }
        }
    }
}
