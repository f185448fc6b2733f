using System.IO;
using Microsoft.Win32;
using torneTec.Examples;
using torneTec.SetupGen.Helpers;
using Xunit;

namespace torneTec.Tests.P037
{
    [Collection("SetupGen")]
    public class MasterSetupSessionTests
    {
        private const string Instance = "{6F1E2A30-1B2C-4D5E-8F90-A1B2C3D4E5F0}";

        /// <summary>
        /// The application started from the installed setup folder finds the saved session
        /// (maintenance), runs the maintenance initialization (modify by default) and hands the run
        /// to the view model; the sequence stops at the target folder rule (a Windows path), so the
        /// installed product stays. (Runs without an action switch: the unattended running-programs
        /// check reads the names of listed processes, which fails under Mono for one that has just
        /// ended.)
        /// </summary>
        [Fact]
        public void MaintenanceRunStartsFromTheInstalledSetupFolder()
        {
            SampleRelease.Make(out string session, out string target);
            var output = new StringWriter();

            int exit = Part037.Session(session, target, new[] { "--ignorependingreboot" }, output);

            string text = output.ToString();
            Assert.True(text.Contains("start-up: 1 (session state Installed)"), text);
            Assert.Contains("run mode: Modify", text);
            Assert.Contains("page: Modify (\\Content\\Rls\\Install.xaml)", text);
            Assert.Contains("installation finished: Failure", text);
            Assert.Equal(2, exit);
            using (RegistryKey arp = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + Instance))
            {
                Assert.NotNull(arp);
            }
        }

        [Fact]
        public void PendingRebootStopsTheSetupUnlessIgnored()
        {
            SampleRelease.Make(out string session, out string target);
            RebootRequired.SetIsPrevRebootRequired();
            var output = new StringWriter();

            Assert.True(3 == Part037.Session(session, target, new string[0], output), output.ToString());
            Assert.Contains("a pending reboot stops the setup", output.ToString());
        }

        [Fact]
        public void StartUpFailsOnAnUnknownSwitch()
        {
            SampleRelease.Make(out string session, out string target);
            var output = new StringWriter();

            Assert.Equal(1, Part037.Session(session, target, new[] { "--reinstall" }, output));
            Assert.Contains("start-up: -1", output.ToString());
        }

        [Fact]
        public void BootStrapperProgressIsMappedIntoItsSlice()
        {
            var bootStrapper = new torneTec.SetupGen.MasterSetup.Main.Execute.BootStrapper(300);
            int start = bootStrapper.OverAllStartPosition;

            Assert.Equal((start + 150) + "#Copying", bootStrapper.ConvertProgressMessageToSingleSetupReserved("500#Copying"));
            Assert.Equal((start + 300) + "#Done", bootStrapper.ConvertProgressMessageToSingleSetupReserved("1200#Done"));
            Assert.Equal("0#Start", bootStrapper.ConvertProgressMessageToSingleSetupReserved("0#Start"));
            Assert.Equal(string.Empty, bootStrapper.ConvertProgressMessageToSingleSetupReserved("x#Copying"));
        }
    }
}
