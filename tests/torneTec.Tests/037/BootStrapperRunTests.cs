using System.IO;
using Microsoft.Win32;
using torneTec.Examples;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using Xunit;

namespace torneTec.Tests.P037
{
    [Collection("SetupGen")]
    public class BootStrapperRunTests
    {
        private const string Arp = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\{6F1E2A30-1B2C-4D5E-8F90-A1B2C3D4E5F0}";

        /// <summary>
        /// An uninstall of the loaded maintenance session builds the product's bootstrapper session
        /// from the selection, cuts the bootstrapper out of the instance's ARP uninstall string and
        /// runs it, which removes the product's ARP entry.
        /// </summary>
        [Fact]
        public void UninstallRunsTheProductBootStrapperFromItsArpEntry()
        {
            string root = SampleRelease.Make(out string session, out string target);
            Part037.UseWpfStandIns();
            try
            {
                Assert.Equal(0, Part037.RunSequence(session, target, InstallStateEnum.Uninstall));

                using (RegistryKey arp = Registry.LocalMachine.OpenSubKey(Arp))
                {
                    Assert.Null(arp);
                }
                string log = File.ReadAllText(Path.Combine(root, "CommonFilesX86", "torneTec", "Setup", "BootStrapper",
                    "{6F1E2A30-1B2C-4D5E-8F90-A1B2C3D4E5F0}", "Bootstrapper.log"));
                Assert.Contains("uninstall done, switches: --uninstall --ignorependingreboot", log);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(Arp, false);
            }
        }
    }
}
