/*
 * Tests for installation-set and system actions of the setup. OnMachine makes a fresh folder the
 * current directory, copies the installation manager API assembly below the resolved common-files
 * path, and sets CommonFiles64Folder to it. It restores the previous directory afterwards.
 * RegisterSet writes an installation-set instance under HKLM; activation, Matlab connections and
 * saved configuration read that entry back. Other tests edit an InstallationSetInfo XML file, run
 * the bundled Python setup, and create the event log key, the maintenance shortcut and the
 * configuration file from global properties. The SetupGen collection keeps these tests serial,
 * because they change the current directory, the registry and shared global properties.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using Microsoft.Win32;

using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Bootstrapper.InternalBSFunctions;
using torneTec.Tests.P036;
using Xunit;

namespace torneTec.Tests.P019
{
    /// <summary>
    /// Installation sets, product configuration, Python and system actions. The installation
    /// manager's API is installed under a machine folder that is the current folder meanwhile
    /// ("C:/Program Files/Common Files/..." resolves below it).
    /// </summary>
    [Collection("SetupGen")]
    public class InstallationAndSystemTests
    {
        /// <summary>
        /// The registry path of the installation instances; each instance key is a product code
        /// without braces.
        /// </summary>
        private const string Instances = @"Software\torneTec\InstallationInformation\InstallationInstances\";

        private static string NewCode()
        {
            return Guid.NewGuid().ToString("B").ToUpperInvariant();
        }

        private static void OnMachine(Action<string> action)
        {
            // A new folder per call, so tests never see each other's installed files.
            string machine = MsiPackages.NewFolder();
            string previous = Environment.CurrentDirectory;
            // The current directory is process-wide, so it must be restored in the finally block
            // even when the action throws.
            Environment.CurrentDirectory = machine;
            try
            {
                string commonFiles = Path.GetFullPath("C:/Program Files/Common Files");
                string bin = Path.Combine(commonFiles, "torneTec/InstallationManager/bin");
                Directory.CreateDirectory(bin);
                // The installation manager API assembly is copied from this test's load location
                // into the bin folder below common files.
                string api = typeof(torneTec.InstallationManager.API.ConfigurationInfo).Assembly.Location;
                File.Copy(api, Path.Combine(bin, Path.GetFileName(api)));
                // Points the setup at the common-files folder below the machine folder.
                PropertyStore.GlobalProperties.AddProperty("CommonFiles64Folder", commonFiles);
                action(machine);
            }
            finally
            {
                Environment.CurrentDirectory = previous;
            }
        }

        private static string RegisterSet(string code, string root, int isActive, string typeName = "")
        {
            // The key is named by the code without braces and is created if it is missing. Using
            // disposes it, which closes the handle before the action reads it.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Instances + code.Trim('{', '}')))
            {
                key.SetValue("InstallationRoot", root);
                // IsActive is stored as a DWORD, so it reads back as an int (1 after activation).
                key.SetValue("IsActive", isActive, RegistryValueKind.DWord);
                key.SetValue("TypeName", typeName);
            }
            // The returned braceless code is the key name the tests open again.
            return code.Trim('{', '}');
        }

        [Fact]
        public void ActivatingAnInstallationSetSetsItActive()
        {
            OnMachine(machine =>
            {
                string root = Path.Combine(machine, "Release");
                string key = RegisterSet(NewCode(), root, 0);

                // The root is passed with a trailing backslash and still matches the registered
                // root without one.
                Assert.True(new InstallationSetHandler().ActivateInstallationSet(root + "\\"));
                using (RegistryKey set = Registry.LocalMachine.OpenSubKey(Instances + key))
                {
                    Assert.Equal(1, set.GetValue("IsActive"));
                }
                // A root with no registered set, or an empty string, gives false.
                Assert.False(new InstallationSetHandler().ActivateInstallationSet(Path.Combine(machine, "Unknown")));
                Assert.False(new InstallationSetHandler().ActivateInstallationSet(""));
            });
        }

        [Fact]
        public void ActivationWithoutTheInstallationManagerFails()
        {
            string root = Path.Combine(MsiPackages.NewFolder(), "Release");
            RegisterSet(NewCode(), root, 0);

            // Without OnMachine no API assembly is present, so activation fails even though the
            // set is registered.
            Assert.False(new InstallationSetHandler().ActivateInstallationSet(root));
        }

        [Fact]
        public void ProductFlagsOfTheInstallationSetInfoAreSetByNameOrPrefix()
        {
            string isi = Path.Combine(MsiPackages.NewFolder(), "InstallationSetInfo.xml");
            // Three products, all not installed, with empty Date and User attributes.
            new XDocument(new XElement("InstallationSetInstance", new XAttribute("GUID", "{1}"),
                new[] { "ControlDeskNG", "ControlDeskNGHelp", "SystemDesk" }.Select(n => new XElement("Product",
                    new XAttribute("UniqueName", n), new XAttribute("IsInstalled", "false"), new XAttribute("Date", ""), new XAttribute("User", ""))))).Save(isi);

            // "controldeskng*" is a prefix pattern matched without regard to case. It hits
            // ControlDeskNG and ControlDeskNGHelp, but not SystemDesk.
            Assert.True(new InstallationSetInstance().SetProductInstalledFlagISIxml(isi, "controldeskng*", true));

            XElement[] products = XDocument.Load(isi).Root.Elements("Product").ToArray();
            Assert.Equal(new[] { "true", "true", "false" }, products.Select(p => (string)p.Attribute("IsInstalled")));
            // Each matched product records the current user name and a non-empty date.
            Assert.Equal(Environment.UserName, (string)products[1].Attribute("User"));
            Assert.NotEqual("", (string)products[0].Attribute("Date"));
        }

        [Fact]
        public void AProductWithoutFlagAttributesFailsTheUpdate()
        {
            string isi = Path.Combine(MsiPackages.NewFolder(), "InstallationSetInfo.xml");
            // The product has no IsInstalled, Date or User attributes.
            File.WriteAllText(isi, "<InstallationSetInstance GUID=\"{1}\"><Product UniqueName=\"A\" /></InstallationSetInstance>");

            // Without those attributes the update returns false instead of adding them.
            Assert.False(new InstallationSetInstance().SetProductInstalledFlagISIxml(isi, "A", true));
        }

        [Fact]
        public void OnlySupportedMatlabReleasesAreConnectedAndTheyAreRemovedAgain()
        {
            OnMachine(machine =>
            {
                string root = Path.Combine(machine, "Release");
                // The set is registered as active (1).
                string key = RegisterSet(NewCode(), root, 1);
                using (RegistryKey set = Registry.LocalMachine.CreateSubKey(Instances + key))
                {
                    // Only R2023a is listed as supported for this set.
                    set.SetValue("SupportedMatlabReleases", new[] { "R2023a" }, RegistryValueKind.MultiString);
                }
                string supported = Path.Combine(machine, "MATLAB", "R2023a");
                string other = Path.Combine(machine, "MATLAB", "R2019b");
                // Two MATLAB installations are registered under separate version keys, each
                // pointing to its own root folder.
                using (RegistryKey matlab = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MathWorks\MATLAB\9.14"))
                {
                    matlab.SetValue("MATLABROOT", supported);
                }
                using (RegistryKey matlab = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MathWorks\MATLAB\9.7"))
                {
                    matlab.SetValue("MATLABROOT", other);
                }
                MatlabConfiguration configuration = new MatlabConfiguration();

                // Only the root of the supported release is written to MatlabIntegrations.
                Assert.True(configuration.AddAllCompatibleMatlabConnectionsForProduct(root));
                using (RegistryKey set = Registry.LocalMachine.OpenSubKey(Instances + key))
                {
                    Assert.Equal(new[] { supported }, set.GetValue("MatlabIntegrations"));
                }

                Assert.True(configuration.RemoveMatlabConnectionsForProduct(root));
                using (RegistryKey set = Registry.LocalMachine.OpenSubKey(Instances + key))
                {
                    // After removal, MatlabIntegrations still exists but is an empty multi-string.
                    Assert.Empty((string[])set.GetValue("MatlabIntegrations"));
                }
                // A null product root gives false.
                Assert.False(configuration.AddAllCompatibleMatlabConnectionsForProduct(null));
            });
        }

        [Fact]
        public void PythonIsInstalledFromTheBundledSetupAndRegistered()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Python3.12");
            Directory.CreateDirectory(source);
            // The bundled installer is copied under the setup file name that InstallPython312
            // runs. The copy overwrites any file left by an earlier run.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PythonInstaller.exe"), Path.Combine(source, "python-3.12.4-amd64.exe"), true);
            // Both requirement files are empty, so no extra packages are listed for installation.
            File.WriteAllText(Path.Combine(source, "DSBaseRequirements.txt"), "");
            File.WriteAllText(Path.Combine(source, "DorvoRoRequirements.txt"), "");
            // ProgramW6432 is set to a fresh folder for this test.
            Environment.SetEnvironmentVariable("ProgramW6432", MsiPackages.NewFolder());

            // The pywin32 post-install script is Windows-only and missing here: the extension step fails.
            Assert.Equal(1, GRInstall.InstallPython312());

            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Python\PythonCore\3.12\InstallPath"))
            {
                // The default value of the InstallPath key names the folder that contains
                // python.exe.
                Assert.True(File.Exists(Path.Combine((string)key.GetValue(""), "python.exe")));
            }
            // UpdatePython312 returns false here.
            Assert.False(GRInstall.UpdatePython312());
        }

        [Fact]
        public void SystemActionsWriteRegistryShortcutAndConfiguration()
        {
            OnMachine(machine =>
            {
                string code = NewCode();
                PropertyStore.GlobalProperties.AddProperty("MAINPRODUCTCODE", code);
                // DSTARGETDIR becomes the installation root that is saved below;
                // InstalledBootstrapperPath is where the shortcut looks for bootstrapper.exe.
                PropertyStore.GlobalProperties.AddProperty("DSTARGETDIR", Path.Combine(machine, "Release"));
                PropertyStore.GlobalProperties.AddProperty("InstalledBootstrapperPath", machine);
                // Writes the installation-set registry entry for the main product from these
                // properties.
                RegistryManipulator.CreateInstallationSetRegistryInfo();
                // Constructing the object creates the event log key checked below.
                new DSEventLogCreator();

                // Creating the shortcut throws while bootstrapper.exe is absent from
                // InstalledBootstrapperPath.
                Assert.Throws<InvalidOperationException>(() => ShortcutFunctions.CreateMaintenanceSetupSC("ControlDeskNG", "7.1"));
                File.WriteAllText(Path.Combine(machine, "bootstrapper.exe"), "");
                // Once the file exists, the shortcut can be created.
                ShortcutFunctions.CreateMaintenanceSetupSC("ControlDeskNG", "7.1");
                string target = Path.Combine(machine, "config.xml");
                // Writes the configuration "Current" with the description "After setup" to the
                // target file.
                SaveConfiguration.Save("Current", "After setup", target);

                Assert.NotNull(Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\EventLog\torneTec"));
                // Exactly one shortcut with this name exists somewhere below the machine folder.
                Assert.Single(Directory.GetFiles(machine, "torneTec ControlDesk 7.1 Maintenance Setup.lnk", SearchOption.AllDirectories));
                // The saved Installation entry is found by its Guid, compared without braces and
                // without regard to case. Its RootPath must equal DSTARGETDIR.
                XElement installation = XDocument.Load(target).Root.Elements("Installation").Single(i => string.Equals((string)i.Attribute("Guid"), code.Trim('{', '}'), StringComparison.OrdinalIgnoreCase));
                Assert.Equal(Path.Combine(machine, "Release"), (string)installation.Attribute("RootPath"));
            });
        }
    }
}
