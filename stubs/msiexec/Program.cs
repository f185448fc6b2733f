// Stand-in for msiexec.exe (Windows Installer). Commands: /i <package>, /f<modes> <package|code>,
// /x <package|code>, with /quiet /qn /norestart /l*v <log> and PROPERTY=VALUE. An installed product
// is a folder <store>/<ProductCode> (store: $MSI_STANDIN_STORE, default /tmp/msi-standin) with one
// file per product property, plus its Add/Remove-Programs key
// HKLM\Software\Microsoft\Windows\CurrentVersion\Uninstall\<ProductCode>.
// Exit codes as msiexec's: 0, 3010 (reboot required: REBOOT=FORCE), 1605, 1619, 1639.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

using Microsoft.Win32;

namespace MsiExecStandIn
{
    public static class Program
    {
        private const int ErrorSuccess = 0;
        private const int ErrorSuccessRebootRequired = 3010;
        private const int ErrorUnknownProduct = 1605;
        private const int ErrorInstallPackageOpenFailed = 1619;
        private const int ErrorInvalidCommandLine = 1639;
        private const string UninstallKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";

        private static StreamWriter log;

        public static int Main(string[] args)
        {
            string action = null;
            string target = null;
            string logFile = null;
            Dictionary<string, string> properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                string lower = a.ToLowerInvariant();
                if ((lower.StartsWith("/i") || lower.StartsWith("/x") || lower.StartsWith("/f")) && i + 1 < args.Length)
                {
                    action = lower.Substring(1, 1);
                    target = a.Length > 2 && lower[1] == 'x' && a[2] == '{' ? a.Substring(2) : args[++i];
                }
                else if (lower.StartsWith("/l") && i + 1 < args.Length)
                {
                    logFile = args[++i];
                }
                else if (lower == "/quiet" || lower == "/norestart" || lower.StartsWith("/q") || lower == "/passive")
                {
                }
                else if (a.Contains("="))
                {
                    int eq = a.IndexOf('=');
                    properties[a.Substring(0, eq)] = a.Substring(eq + 1).Trim('"');
                }
                else
                {
                    return ErrorInvalidCommandLine;
                }
            }
            if (action == null)
            {
                return ErrorInvalidCommandLine;
            }
            // The log is always appended to. Real msiexec overwrites an existing log unless the
            // option carries a "+", as in /l+.
            using (log = logFile == null ? null : new StreamWriter(logFile, true, Encoding.UTF8))
            {
                Log("=== Logging started: {0} ===", DateTime.Now.ToString(CultureInfo.InvariantCulture));
                Log("Command line: {0}", string.Join(" ", args));
                int result;
                try
                {
                    result = Run(action, target, properties);
                }
                catch (Exception ex)
                {
                    Log("Error: {0}", ex.Message);
                    // Any failure gives 1619 here, also for errors after the package was opened.
                    // Real msiexec reports a fatal installation error as 1603.
                    result = ErrorInstallPackageOpenFailed;
                }
                Log("MainEngineThread is returning {0}", result);
                Log("=== Logging stopped: {0} ===", DateTime.Now.ToString(CultureInfo.InvariantCulture));
                return result;
            }
        }

        public static string Store
        {
            get
            {
                string store = Environment.GetEnvironmentVariable("MSI_STANDIN_STORE");
                return string.IsNullOrEmpty(store) ? "/tmp/msi-standin" : store;
            }
        }

        private static int Run(string action, string target, Dictionary<string, string> commandLine)
        {
            Dictionary<string, string> package = null;
            string productCode = target;
            if (File.Exists(target))
            {
                package = ReadProperties(target);
                if (!package.TryGetValue("ProductCode", out productCode))
                {
                    Log("Package {0} has no ProductCode.", target);
                    return ErrorInstallPackageOpenFailed;
                }
            }
            else if (action == "i")
            {
                Log("Cannot open package {0}.", target);
                return ErrorInstallPackageOpenFailed;
            }
            productCode = productCode.ToUpperInvariant();
            string productFolder = Path.Combine(Store, productCode);
            bool installed = Directory.Exists(productFolder);
            switch (action)
            {
                case "x":
                    if (!installed)
                    {
                        Log("Product {0} is not installed.", productCode);
                        return ErrorUnknownProduct;
                    }
                    Directory.Delete(productFolder, true);
                    Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + "\\" + productCode, false);
                    Log("Removed product {0}.", productCode);
                    return ErrorSuccess;
                case "f":
                    if (!installed)
                    {
                        Log("Product {0} is not installed.", productCode);
                        return ErrorUnknownProduct;
                    }
                    if (package == null)
                    {
                        target = File.ReadAllText(Path.Combine(productFolder, "LocalPackage"));
                        package = ReadProperties(target);
                    }
                    Record(productCode, productFolder, package, commandLine, target);
                    Log("Repaired product {0}.", productCode);
                    break;
                default:
                    // The product is simply recorded again when its ProductCode is already
                    // installed. Real msiexec, given a different package with that ProductCode,
                    // refuses with 1638.
                    Record(productCode, productFolder, package, commandLine, target);
                    Log("Installed product {0} version {1}.", productCode, package["ProductVersion"]);
                    break;
            }
            string reboot;
            return commandLine.TryGetValue("REBOOT", out reboot) && reboot.Equals("FORCE", StringComparison.OrdinalIgnoreCase)
                ? ErrorSuccessRebootRequired
                : ErrorSuccess;
        }

        private static void Record(string productCode, string folder, Dictionary<string, string> package, Dictionary<string, string> commandLine, string packagePath)
        {
            Directory.CreateDirectory(folder);
            string localPackage = Path.Combine(folder, "package.msi");
            if (!string.Equals(Path.GetFullPath(packagePath), localPackage, StringComparison.Ordinal))
            {
                File.Copy(packagePath, localPackage, true);
            }
            string location;
            if (!commandLine.TryGetValue("INSTALLDIR", out location) && !commandLine.TryGetValue("TARGETDIR", out location))
            {
                package.TryGetValue("INSTALLDIR", out location);
            }
            Dictionary<string, string> info = new Dictionary<string, string>
            {
                { "VersionString", Get(package, "ProductVersion") },
                { "InstalledProductName", Get(package, "ProductName") },
                { "Publisher", Get(package, "Manufacturer") },
                { "InstallLocation", location ?? string.Empty },
                { "InstallSource", Path.GetDirectoryName(Path.GetFullPath(packagePath)) },
                { "InstallDate", DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) },
                { "LocalPackage", localPackage }
            };
            foreach (KeyValuePair<string, string> p in info)
            {
                File.WriteAllText(Path.Combine(folder, p.Key), p.Value);
            }
            using (RegistryKey arp = Registry.LocalMachine.CreateSubKey(UninstallKey + "\\" + productCode))
            {
                arp.SetValue("DisplayName", info["InstalledProductName"]);
                arp.SetValue("DisplayVersion", info["VersionString"]);
                arp.SetValue("Publisher", info["Publisher"]);
                arp.SetValue("InstallLocation", info["InstallLocation"]);
                arp.SetValue("InstallDate", info["InstallDate"]);
                arp.SetValue("UninstallString", "MsiExec.exe /X" + productCode);
                arp.SetValue("WindowsInstaller", 1, RegistryValueKind.DWord);
            }
        }

        private static string Get(Dictionary<string, string> properties, string name)
        {
            string value;
            return properties.TryGetValue(name, out value) ? value : string.Empty;
        }

        private static Dictionary<string, string> ReadProperties(string packagePath)
        {
            Dictionary<string, string> properties = new Dictionary<string, string>(StringComparer.Ordinal);
            WindowsInstaller.Installer installer = new WindowsInstaller.InstallerClass();
            WindowsInstaller.Database db = installer.OpenDatabase(packagePath, WindowsInstaller.MsiOpenDatabaseMode.msiOpenDatabaseModeReadOnly);
            WindowsInstaller.View view = db.OpenView("SELECT `Property`, `Value` FROM `Property`");
            view.Execute(null);
            WindowsInstaller.Record r;
            while ((r = view.Fetch()) != null)
            {
                properties[r.get_StringData(1)] = r.get_StringData(2);
            }
            view.Close();
            return properties;
        }

        private static void Log(string format, params object[] args)
        {
            if (log != null)
            {
                log.WriteLine(format, args);
            }
        }
    }
}
