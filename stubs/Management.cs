// Stand-in for WMI (System.Management): Mono's own throws NotImplementedException. It answers
// the Win32_* classes the program asks for from what this machine shows: /etc/os-release,
// /proc/meminfo, /proc/cpuinfo, /proc/bus/input/devices, /proc/asound, /sys/block, sysfs CPU
// caches and the screen. A class with nothing behind it here returns no instances, as WMI does
// on a machine that lacks the device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace System.Management
{
    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; set; }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> mProperties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get
            {
                object val;
                // A property that was never set gives null in this stub, unlike System.Management,
                // where reading a property the object does not have throws a ManagementException.
                return mProperties.TryGetValue(propertyName, out val) ? val : null;
            }
            set { mProperties[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher()
        {
        }

        public ManagementObjectSearcher(string queryString)
        {
            Query = new ObjectQuery(queryString);
        }

        public ObjectQuery Query { get; set; }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection result = new ManagementObjectCollection();
            // Only the class name after "from" is read here, so WHERE clauses and the selected
            // property list are ignored. A class not listed in the switch, or a query with no
            // "from", gives an empty collection, unlike WMI, which throws for a class it does not
            // know.
            Match m = Regex.Match(Query.QueryString, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase);
            string wmiClass = m.Success ? m.Groups[1].Value.ToLowerInvariant() : "";
            switch (wmiClass)
            {
                case "win32_operatingsystem":
                    result.Add(operatingSystem());
                    break;
                case "win32_processor":
                    result.Add(processor());
                    break;
                case "win32_desktopmonitor":
                    result.Add(desktopMonitor());
                    break;
                case "win32_diskdrive":
                    result.AddRange(diskDrives());
                    break;
                case "win32_keyboard":
                    result.AddRange(keyboards());
                    break;
                case "win32_sounddevice":
                    result.AddRange(soundDevices());
                    break;
            }
            return result;
        }

        private static ManagementObject operatingSystem()
        {
            Dictionary<string, string> release = readPairs("/etc/os-release", '=');
            Dictionary<string, string> mem = readPairs("/proc/meminfo", ':');
            ManagementObject os = new ManagementObject();
            os["Caption"] = release.ContainsKey("PRETTY_NAME") ? release["PRETTY_NAME"].Trim('"') : Environment.OSVersion.ToString();
            os["OSArchitecture"] = Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit";
            // /etc/machine-id is written when the system is installed; Linux keeps no creation time
            // for "/", whose change time Mono reports instead moves with every entry made there.
            os["InstallDate"] = ManagementDateTimeConverter.ToDmtfDateTime(File.Exists("/etc/machine-id") ? File.GetLastWriteTime("/etc/machine-id") : Directory.GetCreationTime("/"));
            os["RegisteredUser"] = Environment.UserName;
            os["SerialNumber"] = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : "";
            os["TotalVisibleMemorySize"] = kiloBytes(mem, "MemTotal");
            os["FreePhysicalMemory"] = kiloBytes(mem, mem.ContainsKey("MemAvailable") ? "MemAvailable" : "MemFree");
            return os;
        }

        private static ManagementObject processor()
        {
            Dictionary<string, string> cpu = readPairs("/proc/cpuinfo", ':');
            ManagementObject p = new ManagementObject();
            double mhz = 0;
            if (cpu.ContainsKey("cpu MHz"))
            {
                double.TryParse(cpu["cpu MHz"], NumberStyles.Float, CultureInfo.InvariantCulture, out mhz);
            }
            // The value comes from the first "cpu MHz" entry in /proc/cpuinfo, because readPairs
            // keeps only the first core's line. That entry is the core's current clock rather than
            // the maximum WMI reports, and it is 0 when the entry is missing or unparsable.
            p["MaxClockSpeed"] = (uint)Math.Round(mhz);
            p["L2CacheSize"] = cacheSize(2);
            p["L3CacheSize"] = cacheSize(3);
            return p;
        }

        private static ManagementObject desktopMonitor()
        {
            ManagementObject monitor = new ManagementObject();
            monitor["Description"] = "Display " + Environment.GetEnvironmentVariable("DISPLAY");
            monitor["ScreenHeight"] = (uint)Screen.PrimaryScreen.Bounds.Height;
            monitor["ScreenWidth"] = (uint)Screen.PrimaryScreen.Bounds.Width;
            return monitor;
        }

        private static List<ManagementObject> diskDrives()
        {
            List<ManagementObject> disks = new List<ManagementObject>();
            if (!Directory.Exists("/sys/block"))
            {
                return disks;
            }
            foreach (string dev in Directory.GetDirectories("/sys/block"))
            {
                // Loop, RAM and compressed-memory devices have no hardware device behind them.
                if (!Directory.Exists(Path.Combine(dev, "device")))
                {
                    continue;
                }
                string serial = Path.Combine(dev, "serial");
                ManagementObject disk = new ManagementObject();
                disk["SerialNumber"] = File.Exists(serial) ? File.ReadAllText(serial).Trim() : "";
                disks.Add(disk);
            }
            return disks;
        }

        private static List<ManagementObject> keyboards()
        {
            List<ManagementObject> result = new List<ManagementObject>();
            if (!File.Exists("/proc/bus/input/devices"))
            {
                return result;
            }
            foreach (string block in File.ReadAllText("/proc/bus/input/devices").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match name = Regex.Match(block, "N: Name=\"(.*)\"");
                if (name.Success && Regex.IsMatch(block, @"H: Handlers=.*\bkbd\b"))
                {
                    ManagementObject kb = new ManagementObject();
                    kb["Description"] = name.Groups[1].Value;
                    result.Add(kb);
                }
            }
            return result;
        }

        private static List<ManagementObject> soundDevices()
        {
            List<ManagementObject> result = new List<ManagementObject>();
            if (!File.Exists("/proc/asound/cards"))
            {
                return result;
            }
            // Each card is a line " 0 [PCH            ]: HDA-Intel - HDA Intel PCH".
            foreach (Match m in Regex.Matches(File.ReadAllText("/proc/asound/cards"), @"^\s*(\d+) \[(\S+)\s*\]: (\S+) - (.*)$", RegexOptions.Multiline))
            {
                ManagementObject card = new ManagementObject();
                card["DeviceID"] = "card" + m.Groups[1].Value;
                card["Manufacturer"] = m.Groups[3].Value;
                card["ProductName"] = m.Groups[4].Value.Trim();
                result.Add(card);
            }
            return result;
        }

        private static uint cacheSize(int level)
        {
            string folder = "/sys/devices/system/cpu/cpu0/cache";
            if (!Directory.Exists(folder))
            {
                return 0;
            }
            foreach (string index in Directory.GetDirectories(folder, "index*"))
            {
                string levelFile = Path.Combine(index, "level");
                string sizeFile = Path.Combine(index, "size");
                if (File.Exists(levelFile) && File.Exists(sizeFile) && File.ReadAllText(levelFile).Trim() == level.ToString())
                {
                    return uint.Parse(File.ReadAllText(sizeFile).Trim().TrimEnd('K'));
                }
            }
            return 0;
        }

        private static ulong kiloBytes(Dictionary<string, string> mem, string name)
        {
            return mem.ContainsKey(name) ? ulong.Parse(mem[name].Replace("kB", "").Trim()) : 0;
        }

        // Reads "name<sep>value" lines; the first occurrence of a name wins.
        private static Dictionary<string, string> readPairs(string file, char separator)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            if (!File.Exists(file))
            {
                return pairs;
            }
            foreach (string line in File.ReadAllLines(file))
            {
                int i = line.IndexOf(separator);
                if (i > 0 && !pairs.ContainsKey(line.Substring(0, i).Trim()))
                {
                    pairs[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
            return pairs;
        }
    }

    public static class ManagementDateTimeConverter
    {
        // A DMTF date is "yyyyMMddHHmmss.ffffff" followed by the UTC offset in minutes.
        public static DateTime ToDateTime(string dmtfDate)
        {
            // Only the first 14 characters are parsed, so the microseconds and the UTC offset are
            // dropped and the result is the wall-clock time as written. System.Management instead
            // uses the offset to convert the value to local time.
            return DateTime.ParseExact(dmtfDate.Substring(0, 14), "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        public static string ToDmtfDateTime(DateTime date)
        {
            int offset = (int)TimeZoneInfo.Local.GetUtcOffset(date).TotalMinutes;
            return date.ToString("yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture) + (offset < 0 ? "-" : "+") + Math.Abs(offset).ToString("000");
        }
    }
}
