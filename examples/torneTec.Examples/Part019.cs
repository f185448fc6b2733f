/*
 * Command-line harness for the bootstrapper's internal functions, one subcommand per group of
 * actions. Each subcommand first puts the global properties the action reads into
 * PropertyStore.GlobalProperties. It then lays out files or registry keys in the machine folder,
 * calls the action, and prints what the action left behind. Machine switches the current
 * directory, so relative paths given as arguments are resolved before it is called. The
 * bootstrapper logger writes to the console at warning level. Exit code 1 means a usage error or
 * an unknown command; 0 means the command ran.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;

using Microsoft.Win32;

using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Bootstrapper.InternalBSFunctions;
using torneTec.SetupGen.Logging;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the bootstrapper engine's part for 019: it fills the bootstrapper's global properties and
    /// calls the custom actions by name. Installed programs the actions look for (the installation
    /// manager API, MATLAB, Python's installer) are laid out under a machine folder given on the
    /// command line; Windows paths like "C:/Program Files/..." resolve below the current folder.
    /// </summary>
    public static class Part019
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("019 args <arg>... | cascaded <Bootstrapper.exe> <args> <searchPath> | msi install|update <msi> <destDir> [PROPERTY=value]... | msi repair <msi>"
                    + " | msi version <productCode> | set <machineDir> <setRoot> <setGuid> <isi.xml> <product> | matlab <machineDir> <setRoot> <setGuid> <release> <matlabRoot>=<version>... | systemdesk <version>"
                    + " | python <programsDir> <requirementsDir> | system <machineDir> <mainProductCode> <configFile>");
                return 1;
            }
            // Console-only logging with a fixed layout of level and message; the last argument is
            // the line format.
            Logger.Instance.InitWithLayout(Modes.Console, null, "torneTec_Bootstrapper", null, Encoding.UTF8, null,
                "${level:uppercase=true:padding=-5:fixedLength=true} ${message}");
            // Leaves only warnings and above on the console, so the printed results stay readable.
            Logger.Instance.SetLogLevel(Modes.Console, LoggingLevel.Warning);
            // a holds the subcommand's own arguments with the subcommand name removed.
            string[] a = args.Skip(1).ToArray();
            switch (args[0])
            {
                case "args":
                    // Each parameter value is an ArrayList, which is printed as a comma-separated
                    // list in brackets.
                    foreach (DictionaryEntry e in new CmdArgParser(a).Parameters)
                    {
                        Console.WriteLine("{0}: [{1}]", e.Key, string.Join(", ", ((ArrayList)e.Value).ToArray()));
                    }
                    return 0;
                case "cascaded":
                    PropertyStore.GlobalProperties.AddProperty("SearchPath", Path.GetFullPath(a[2]));
                    // The setup argument is the full path of the bootstrapper and its arguments,
                    // joined by ';'.
                    Console.WriteLine("exit code {0}", new BootStrapperCascaded().ExecuteBootstrapperSetup(Path.GetFullPath(a[0]) + ";" + a[1]));
                    return 0;
                case "msi":
                    return Msi(a);
                case "set":
                    {
                        // Both paths are made absolute before Machine changes the current
                        // directory, so they stay relative to the starting folder.
                        string root = Path.GetFullPath(a[1]);
                        string isi = Path.GetFullPath(a[3]);
                        Machine(a[0]);
                        PropertyStore.GlobalProperties.AddProperty("DSTARGETDIR", root);
                        PropertyStore.GlobalProperties.AddProperty("MAINPRODUCTCODE", a[2]);
                        // Runs after DSTARGETDIR and MAINPRODUCTCODE are set, because those
                        // properties are what it reads.
                        RegistryManipulator.CreateInstallationSetRegistryInfo();
                        Console.WriteLine("activated: {0}", new InstallationSetHandler().ActivateInstallationSet(root));
                        Console.WriteLine("product flag written: {0}", new InstallationSetInstance().SetProductInstalledFlagISIxml(isi, a[4], true));
                        // Prints the whole file after the flag is written, to show the change.
                        Console.WriteLine(File.ReadAllText(isi));
                        return 0;
                    }
                case "matlab":
                    {
                        string root = Path.GetFullPath(a[1]);
                        // Each "root=version" argument becomes "fullroot=version" before Machine
                        // moves the current directory. An argument without '=' throws
                        // IndexOutOfRangeException.
                        string[] matlabs = a.Skip(4).Select(m => Path.GetFullPath(m.Split('=')[0]) + "=" + m.Split('=')[1]).ToArray();
                        Machine(a[0]);
                        PropertyStore.GlobalProperties.AddProperty("DSTARGETDIR", root);
                        PropertyStore.GlobalProperties.AddProperty("MAINPRODUCTCODE", a[2]);
                        RegistryManipulator.CreateInstallationSetRegistryInfo();
                        // The instance key is named after the product code without braces: "{ABC}"
                        // becomes "ABC". Here it receives the single supported release.
                        using (RegistryKey set = Registry.LocalMachine.CreateSubKey(@"Software\torneTec\InstallationInformation\InstallationInstances\" + a[2].Trim('{', '}')))
                        {
                            set.SetValue("SupportedMatlabReleases", new[] { a[3] }, RegistryValueKind.MultiString);
                        }
                        foreach (string matlab in matlabs)
                        {
                            string[] pair = matlab.Split('=');
                            // One key per version, holding the root, which is where the
                            // configuration step looks for installations.
                            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MathWorks\MATLAB\" + pair[1]))
                            {
                                key.SetValue("MATLABROOT", pair[0]);
                            }
                        }
                        Console.WriteLine("configured: {0}", new MatlabConfiguration().AddAllCompatibleMatlabConnectionsForProduct(root));
                        // The key is the one created above. ?? prints nothing when
                        // MatlabIntegrations is missing or is not a multi-string.
                        using (RegistryKey set = Registry.LocalMachine.OpenSubKey(@"Software\torneTec\InstallationInformation\InstallationInstances\" + a[2].Trim('{', '}')))
                        {
                            Console.WriteLine("MATLAB integrations: " + string.Join(", ", set.GetValue("MatlabIntegrations") as string[] ?? new string[0]));
                        }
                        return 0;
                    }
                case "systemdesk":
                    {
                        // The argument is the version, and the check below looks for a folder with
                        // that version's name.
                        new SystemDeskFunctions().ConfigureSystemDeskStandard(true, a[0]);
                        string shared = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "SystemDesk", a[0]);
                        Console.WriteLine("shared folder {0}: {1}", shared, Directory.Exists(shared));
                        return 0;
                    }
                case "python":
                    {
                        string programs = Path.GetFullPath(a[0]);
                        // The action builds its install location from ProgramW6432, so setting it
                        // here points the installation at the given folder.
                        Environment.SetEnvironmentVariable("ProgramW6432", programs);
                        // The bootstrapper ships Python's installer and the package lists in Python3.12 beside the actions.
                        string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Python3.12");
                        Directory.CreateDirectory(source);
                        // Overwrites any earlier copy, so the command can be run again.
                        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PythonInstaller.exe"), Path.Combine(source, "python-3.12.4-amd64.exe"), true);
                        // Only top-level files are copied; subfolders of the requirements folder
                        // are ignored.
                        foreach (string file in Directory.GetFiles(a[1]))
                        {
                            File.Copy(file, Path.Combine(source, Path.GetFileName(file)), true);
                        }
                        Console.WriteLine("result {0}", GRInstall.InstallPython312());
                        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Python\PythonCore\3.12\InstallPath"))
                        {
                            // ?. prints an empty value when the key does not exist.
                            Console.WriteLine("Python 3.12 at {0}", key?.GetValue(""));
                        }
                        Console.WriteLine("update pending: {0}", GRInstall.UpdatePython312());
                        return 0;
                    }
                case "system":
                    {
                        // Resolved before Machine changes the current directory. DSDOKUTARGET, set
                        // after it, resolves below the machine folder.
                        string config = Path.GetFullPath(a[2]);
                        Machine(a[0]);
                        PropertyStore.GlobalProperties.AddProperty("MAINPRODUCTCODE", a[1]);
                        PropertyStore.GlobalProperties.AddProperty("DSDOKUTARGET", Path.GetFullPath("Doc"));
                        // The product's bootstrapper as the setup installed it (file name as the shortcut names it).
                        string bootstrapper = Path.GetFullPath(Path.Combine("C:/Program Files/Common Files/torneTec/Setup", a[1], "Bootstrapper"));
                        Directory.CreateDirectory(bootstrapper);
                        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bootstrapper.exe"), Path.Combine(bootstrapper, "bootstrapper.exe"), true);
                        PropertyStore.GlobalProperties.AddProperty("InstalledBootstrapperPath", bootstrapper);
                        // Only the constructor runs; the event log key it creates is checked
                        // further down.
                        new DSEventLogCreator();
                        RegistryManipulator.CreateLocalLicenseStorage();
                        RegistryManipulator.CreateLocalHelpDeskStorage();
                        // The product name and version here are fixed, not taken from the
                        // arguments.
                        ShortcutFunctions.CreateMaintenanceSetupSC("ControlDeskNG", "7.1");
                        // Written to the config path resolved at the start and read back as XML
                        // below.
                        SaveConfiguration.Save("Current", "Configuration after setup", config);
                        // Braces are stripped for the registry key names and for the Guid
                        // comparison: "{ABC}" becomes "ABC".
                        string code = a[1].Trim('{', '}');
                        using (RegistryKey lic = Registry.LocalMachine.OpenSubKey(@"Software\torneTec\LicenseMap\" + code))
                        using (RegistryKey help = Registry.LocalMachine.OpenSubKey(@"Software\torneTec\HelpDesk"))
                        {
                            Console.WriteLine("license storage: {0}", lic.GetValue(code));
                            Console.WriteLine("help desk: splash {0}, location {1}", help.GetValue("SplashDuration"), help.OpenSubKey("LocationMap").GetValue(code));
                        }
                        Console.WriteLine("event log key: {0}", Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\EventLog\torneTec") != null);
                        // Searches the machine folder recursively, and Substring strips the folder
                        // and its separator from each path.
                        foreach (string link in Directory.GetFiles(Environment.CurrentDirectory, "*.lnk", SearchOption.AllDirectories))
                        {
                            Console.WriteLine("shortcut: {0}", link.Substring(Environment.CurrentDirectory.Length + 1));
                        }
                        // The saved configuration holds every installation set of the machine (none on a fresh
                        // registry, before `set` activated one); this one's entry:
                        Console.WriteLine((object)System.Xml.Linq.XDocument.Load(config).Root.Elements("Installation")
                            .FirstOrDefault(i => string.Equals((string)i.Attribute("Guid"), code, StringComparison.OrdinalIgnoreCase))
                            ?? "no installation set " + a[1] + " registered on this machine");
                        return 0;
                    }
            }
            // Every known subcommand returns inside the switch, so execution gets here only for
            // other names.
            Console.WriteLine("unknown command " + args[0]);
            return 1;
        }

        private static int Msi(string[] a)
        {
            // For "version", a[1] is a product code rather than a file, so no path is built.
            string file = a.Length > 1 && a[0] != "version" ? Path.GetFullPath(a[1]) : null;
            // a[2] is a destination only when it has no '='; otherwise it is the first property.
            string dest = a.Length > 2 && !a[2].Contains("=") ? Path.GetFullPath(a[2]) : null;
            // The bootstrapper's properties for the run (MAINPRODUCTCODE, CommonFilesFolder, _BsCascadedBootStrapper...).
            foreach (string property in a.Skip(2).Where(p => p.Contains("=")))
            {
                // Splits at the first '=' only, so "A=b=c" sets property A to "b=c".
                int split = property.IndexOf('=');
                PropertyStore.GlobalProperties.AddProperty(property.Substring(0, split), property.Substring(split + 1));
            }
            // msiexec is looked up in the system directory, which under Mono is the current one: the
            // stand-in lies beside this program.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            InternalMSIHelper helper = new InternalMSIHelper();
            switch (a[0])
            {
                case "install":
                    // Installs into dest, which stays null when a[2] was a property.
                    helper.InstallSingleMSIFile(file, dest, false);
                    break;
                case "update":
                    Console.WriteLine("update result {0}", helper.PrepareUpdateBsMsi(file, dest));
                    helper.InstallSingleMSIFile(file, dest, false);
                    break;
                case "repair":
                    Console.WriteLine("repair result {0}", helper.RepairMsiFile(file));
                    break;
                // Returns early because only a product code was given and there is no file to read
                // properties from.
                case "version":
                    Console.WriteLine(InternalMSIHelper.GetInstalledProductVersion(a[1]) ?? "(not installed)");
                    return 0;
            }
            // Reads the product code from the package itself and then asks for the installed
            // version under that code.
            string code = torneTec.SetupGen.Helpers.MSIHelper.GetMsiProductCodeProperty(file);
            Console.WriteLine("{0} version {1} installed: {2}; reboot needed: {3}", code, InternalMSIHelper.GetMsiProductVersionProperty(file),
                InternalMSIHelper.GetInstalledProductVersion(code) ?? "(not installed)", PropertyStore.GlobalProperties.GetProperty("_BsActionRebootNeeded") ?? "0");
            return 0;
        }

        /// <summary>
        /// The machine folder: the current folder, with the installation manager's API installed
        /// under C:/Program Files/Common Files (the CommonFiles64Folder property).
        /// </summary>
        private static void Machine(string dir)
        {
            // Creates the folder if needed and makes it the current directory for the rest of the
            // run, so later relative paths resolve inside it.
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = Path.GetFullPath(dir);
            string commonFiles = Path.GetFullPath("C:/Program Files/Common Files");
            PropertyStore.GlobalProperties.AddProperty("CommonFiles64Folder", commonFiles);
            string bin = Path.Combine(commonFiles, "torneTec/InstallationManager/bin");
            Directory.CreateDirectory(bin);
            // Copies the assembly containing ConfigurationInfo into the API's bin folder under
            // CommonFiles64Folder, overwriting any earlier copy.
            string api = typeof(torneTec.InstallationManager.API.ConfigurationInfo).Assembly.Location;
            File.Copy(api, Path.Combine(bin, Path.GetFileName(api)), true);
        }
    }
}
