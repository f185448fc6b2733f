/*
 * Tests for the setup bootstrapper's custom actions, run with the engine's global properties set
 * by hand. They cover command-line parsing, cascaded start of a child bootstrapper whose command
 * line is logged beside the test binaries, and MSI install, update and repair through the MSI
 * helper. The Collection attribute puts these tests in the same xUnit collection as the other
 * SetupGen tests. Tests in one collection never run in parallel, which matters because they share
 * the global property store and the machine registry.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;

using Microsoft.Win32;

using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Bootstrapper.InternalBSFunctions;
using torneTec.SetupGen.Helpers;
using torneTec.Tests.P036;
using Xunit;

namespace torneTec.Tests.P019
{
    /// <summary>
    /// The bootstrapper's custom actions as the bootstrapper engine calls them: with its global
    /// properties set, on packages, stand-in setups and registry keys made here.
    /// </summary>
    [Collection("SetupGen")]
    public class BootstrapperActionTests
    {
        /// <summary>
        /// The child bootstrapper and its Bootstrapper.log are found in the test output folder.
        /// </summary>
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        private static string NewCode()
        {
            // A new product code in upper-case braced form, so each test installs an unrelated
            // product.
            return Guid.NewGuid().ToString("B").ToUpperInvariant();
        }

        [Fact]
        public void ArgumentsAreGroupedBySwitch()
        {
            CmdArgParser parser = new CmdArgParser(new[] { "/INSTALL", "/MODE=unattended", @"/import:c:\t.cnf", "x" });

            // Three parameters: INSTALL, MODE and import. The trailing "x" forms no switch of its
            // own.
            Assert.Equal(3, parser.Parameters.Count);
            // A switch without a value maps to an empty list.
            Assert.Empty(parser["INSTALL"]);
            // "/MODE=unattended" is split at the "=" and "/import:..." at the first ":", so the
            // drive colon stays in the value.
            Assert.Equal(new object[] { "unattended" }, parser["MODE"].ToArray());
            Assert.Equal(new object[] { @"c:\t.cnf" }, parser["import"].ToArray());
            // Keys are case-sensitive: "MODE" exists, but "mode" gives null.
            Assert.Null(parser["mode"]);
        }

        [Fact]
        public void SpacedValuesAreUnquotedAndARepeatedSwitchKeepsItsFirstValues()
        {
            CmdArgParser parser = new CmdArgParser(new[] { "-file", "'a b'", "\"c\"", "-file", "d" });

            // The single and double quotes are stripped. The second "-file" and its value "d" are
            // dropped, because the first occurrence keeps its values.
            Assert.Equal(new object[] { "a b", "c" }, parser["file"].ToArray());
        }

        [Fact]
        public void ASpacedValueWithADriveColonStaysTheSwitchsValue()
        {
            // The path comes as a separate argument and stays the value of /import; its drive
            // colon does not turn it into a switch.
            CmdArgParser parser = new CmdArgParser(new[] { "/import", @"c:\t.cnf" });

            Assert.Equal(new object[] { @"c:\t.cnf" }, parser["import"].ToArray());
        }

        [Fact]
        public void CascadedInstallStartsTheChildWithSearchPathAndCascadeSwitches()
        {
            string searchPath = MsiPackages.NewFolder();
            // The child bootstrapper gets SearchPath as --searchpath=... and BsVerboseMsiLog "1"
            // as --verbose.
            PropertyStore.GlobalProperties.AddProperty("SearchPath", searchPath);
            PropertyStore.GlobalProperties.AddProperty("BsVerboseMsiLog", "1");
            string log = Path.Combine(Bin, "Bootstrapper.log");
            // The old log is removed so the assertion reads only this run's child command line.
            File.Delete(log);

            // The argument is the executable path and its switches, joined by ";".
            int exitCode = new BootStrapperCascaded().ExecuteBootstrapperSetup(Path.Combine(Bin, "Bootstrapper.exe") + ";--install");

            Assert.Equal(0, exitCode);
            // For --install, the switches added for the child are the search path, --all,
            // --cascaded, --ignorependingreboot, --nogui and --verbose, in this order.
            Assert.Contains("--install --searchpath=" + searchPath + " --all --cascaded --ignorependingreboot --nogui --verbose", File.ReadAllText(log));
        }

        [Fact]
        public void CascadedRepairGetsNoAllSwitchAndTheChildsExitCodeComesBack()
        {
            PropertyStore.GlobalProperties.AddProperty("SearchPath", MsiPackages.NewFolder());
            PropertyStore.GlobalProperties.AddProperty("BsVerboseMsiLog", "0");
            string log = Path.Combine(Bin, "Bootstrapper.log");
            File.Delete(log);

            Assert.Equal(0, new BootStrapperCascaded().ExecuteBootstrapperSetup(Path.Combine(Bin, "Bootstrapper.exe") + ";--repair"));
            // A repair gets no --all.
            Assert.DoesNotContain("--all", File.ReadAllText(log));
            // The child's own exit code, here 87 for the unknown switch, is returned unchanged.
            Assert.Equal(87, new BootStrapperCascaded().ExecuteBootstrapperSetup(Path.Combine(Bin, "Bootstrapper.exe") + ";--repair --bogus"));
        }

        [Fact]
        public void CascadedSetupWithoutItsExecutableIsNotStarted()
        {
            // When the executable does not exist, or the path part before ";" is empty, nothing is
            // started and -1 is returned.
            Assert.Equal(-1, new BootStrapperCascaded().ExecuteBootstrapperSetup(Path.Combine(MsiPackages.NewFolder(), "Bootstrapper.exe") + ";--install"));
            Assert.Equal(-1, new BootStrapperCascaded().ExecuteBootstrapperSetup(";--install"));
        }

        [Fact]
        public void MsiInstallUpdateAndRepairThroughTheBootstrapperHelper()
        {
            string code = NewCode();
            string dest = MsiPackages.NewFolder();
            // Two packages with the same product code, versions 1.0.0 and 1.1.0, each in its own
            // folder.
            string older = MsiPackages.Write(MsiPackages.NewFolder(), code, "1.0.0");
            string newer = MsiPackages.Write(MsiPackages.NewFolder(), code, "1.1.0");
            InternalMSIHelper helper = new InternalMSIHelper();
            // The third argument is false, and the older package ends up installed, as the next
            // line checks.
            helper.InstallSingleMSIFile(older, dest, false);
            Assert.Equal("1.0.0", InternalMSIHelper.GetInstalledProductVersion(code));

            // The newer package of the main product: the older one goes (no cached bootstrapper,
            // so through msiexec, with its Add/Remove-Programs entry), the package is copied.
            PropertyStore.GlobalProperties.AddProperty("MAINPRODUCTCODE", code);
            // Given its own empty folder for this update.
            PropertyStore.GlobalProperties.AddProperty("CommonFilesFolder", MsiPackages.NewFolder());
            // 1 is the return value for an upgrade. The older version is then uninstalled, and
            // "_BsUpgradeInstall" is set to "1".
            Assert.Equal(1, helper.PrepareUpdateBsMsi(newer, dest));
            Assert.Null(InternalMSIHelper.GetInstalledProductVersion(code));
            Assert.Equal("1", PropertyStore.GlobalProperties.GetProperty("_BsUpgradeInstall"));
            // The newer package was copied to dest as Product.msi, as its version property shows.
            Assert.Equal("1.1.0", InternalMSIHelper.GetMsiProductVersionProperty(Path.Combine(dest, "Product.msi")));

            // Repair with the newer package returns 0 and leaves version 1.1.0 installed.
            Assert.Equal(0, helper.RepairMsiFile(newer));
            Assert.Equal("1.1.0", InternalMSIHelper.GetInstalledProductVersion(code));
        }

        [Fact]
        public void UpdateOfAMissingPackageFails()
        {
            // A package path that does not exist, or an empty one, throws
            // InternalMSIHelperException instead of returning a code.
            Assert.Throws<InternalMSIHelperException>(() => new InternalMSIHelper().PrepareUpdateBsMsi(Path.Combine(MsiPackages.NewFolder(), "None.msi"), null));
            Assert.Throws<InternalMSIHelperException>(() => new InternalMSIHelper().PrepareUpdateBsMsi("", null));
        }
    }
}
