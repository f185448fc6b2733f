/*
 * Finds installed Vivado versions, maps each to its bin directory and looks one up by version
 * string. GetAll rescans on every call and sorts its result ascending. On Linux it lists numbered
 * folders under two fixed roots; on Windows it reads Xilinx entries from the machine's uninstall
 * registry key. GetVersion, GetDefault and GetLatest build on that list, and GetDefault needs
 * DefaultVersion to be set beforehand. VersionNumber separately parses and formats three-part
 * major.minor.maintenance strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace FpgaBuildServer
{
    public class Vivado
    {
        public static Vivado GetDefault() { return GetVersion(DefaultVersion); }

        /// <summary>
        /// Needs an exact string match, e.g. "2023.2"; no match, including a null ver, returns
        /// null, which ExecuteAsync turns into an exception.
        /// </summary>
        public static Vivado GetVersion(string ver) 
        {
            foreach (var v in GetAll())
            {
                if (v.Version.Equals(ver, StringComparison.InvariantCulture)) { return v; }
            }
            return null;
        }

        private static int CompareLinuxVersions(Vivado a, Vivado b)
        {
            System.Version va, vb;
            // System.Version compares components numerically, so "2023.2" sorts before "2023.10",
            // where an ordinal compare would put "2023.10" first because '1' is less than '2'. If
            // either name does not parse, such as "2023.2_x", ordinal order is used.
            if (System.Version.TryParse(a.Version, out va) && System.Version.TryParse(b.Version, out vb)) { return va.CompareTo(vb); }
            return string.Compare(a.Version, b.Version, StringComparison.Ordinal);
        }

        static string LastPathComponent(string path)
        {
            // Trimming a trailing separator keeps GetFileName from returning an empty string, e.g.
            // "/opt/Xilinx/Vivado/2023.2/" gives "2023.2".
            return Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Entries are sorted ascending by version on Linux, falling back to ordinal order for
        /// unparseable folder names; on Windows they are sorted ascending by version number.
        /// </summary>
        public static List<Vivado> GetAll()
        {
            var avail = new List<Vivado>();
            if (Python.IsLinux()) {
                // Results from both roots are merged, so a version installed under each appears
                // twice.
                List<string> paths = new List<string>() { "/opt/Xilinx/Vivado", "/tools/Xilinx/Vivado" };
                foreach (var path in paths) {
                    if (Directory.Exists(path)) {
                        foreach (var dir in Directory.GetDirectories(path)) {
                            var version = LastPathComponent(dir);
                            // The pattern is not anchored, so any folder name containing digits, a
                            // dot and digits is accepted, and the whole name becomes Version.
                            if (Regex.Match(version, @"[0-9]+\.[0-9]+").Success) {
                                var v = new Vivado();
                                v.Version = version;
                                v.ExecutableDirectory = dir + "/bin";
                                avail.Add(v);
                            }
                        }
                    }
                }
                avail.Sort(CompareLinuxVersions);
                return avail;
            }
            // Matches uninstall entries of Vivado or Vitis editions and captures the dotted number
            // after the edition name as the version.
            string keyName = @"^Xilinx_(Vivado|Vitis) (HL System Edition|ML Enterprise|Unified Software Platform)_(?<version>[0-9\.]+).*$";
            string subKeyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

            using (var localMachineSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKeyName)) {
                foreach (var subkey in localMachineSubKey.GetSubKeyNames()) {
                    var m = Regex.Match(subkey, keyName);
                    if (m.Success) {
                        var v = new Vivado();
                        v.Version = m.Groups["version"]?.ToString() ?? "";

                        using (var vsubkey = localMachineSubKey.OpenSubKey(subkey)) {
                            try {
                                var installDir = vsubkey.GetValue("InstallLocation", "")?.ToString() ?? "";
                                
                                // Built from InstallLocation plus the captured version, e.g.
                                // C:\Xilinx with 2023.2 gives C:\Xilinx\Vivado\2023.2\bin.
                                v.ExecutableDirectory = installDir + @"\Vivado\" + v.Version + @"\bin";
                                v.Executable = v.Executable = v.ExecutableDirectory + @"\vivado.bat";
                                avail.Add(v);
                            } catch (Exception) {
                                continue;
                            }
                        }
                    }
                }
            }

            // Orders entries ascending by their version parsed as a double, e.g. 2022.1 before
            // 2023.2.
            avail.Sort((a, b) => a.GetVersionNumber() > b.GetVersionNumber() ? 1 : -1);

            return avail;
        }

        public static Vivado GetLatest()
        {
            var all = GetAll();
            // The last entry is the highest because GetAll sorts ascending; with no installation
            // found, index -1 throws ArgumentOutOfRangeException.
            return all[all.Count - 1];
        }

        private Vivado()
        {
        }

        private string executableDirectory;
        public string ExecutableDirectory
        {
            get { return executableDirectory; }
            set { this.executableDirectory = value; }
        }

        private string executable;
        public string Executable
        {
            get { return executable; }
            set { this.executable = value; }
        }

        private string version;
        public string Version
        {
            get { return version; }
            set { this.version = value; }
        }

        private static string defaultVersion;
        public static string DefaultVersion
        {
            get { return defaultVersion; }
            set { Vivado.defaultVersion = value; }
        }

        /// <summary>
        /// The invariant culture makes '.' the decimal point on any locale, e.g. "2023.2" gives
        /// 2023.2; a string that is not a single number throws FormatException.
        /// </summary>
        public double GetVersionNumber()
        {
            return double.Parse(Version, CultureInfo.InvariantCulture);
        }
    }

    public class VersionNumber
    {
        private int major;
        public int Major
        {
            get { return major; }
            set { this.major = value; }
        }

        private int minor;
        public int Minor
        {
            get { return minor; }
            set { this.minor = value; }
        }

        private int maintenance;
        public int Maintenance
        {
            get { return maintenance; }
            set { this.maintenance = value; }
        }

        public string GetString()
        {
            // The format string contains no placeholders, so the joined text comes back unchanged,
            // e.g. 2023, 2, 1 gives "2023.2.1".
            return String.Format(CultureInfo.InvariantCulture, Major.ToString() + "." + Minor.ToString() + "." + Maintenance.ToString());
        }

        public VersionNumber(int major, int minor, int maintanance)
        {
            this.Major = major;
            this.Minor = minor;
            this.Maintenance = maintanance;
        }

        public VersionNumber(string versionString)
        {
            if (versionString == null) { throw new ArgumentNullException(nameof(versionString)); }
            // Only the first three dot-separated parts are read. Fewer than three throws
            // IndexOutOfRangeException, a non-numeric part throws FormatException, and further
            // parts are ignored.
            var components = versionString.Split('.');
            this.Major = int.Parse(components[0], CultureInfo.InvariantCulture);
            this.Minor = int.Parse(components[1], CultureInfo.InvariantCulture);
            this.Maintenance = int.Parse(components[2], CultureInfo.InvariantCulture);
        }
    }
}
