/*
 * Checks the firmware update flow from board selection to programming. Each test builds a
 * FeatureManager from examples/002/firmware.xml, registers a DS1007 platform parsed from the Board
 * template, selects its processor board in the navigator and then drives UpdateFirmwareProvider4
 * directly. The constructor points TORNETEC_ROOT at examples/002/firmware and Dispose removes it
 * again, so every test sees the same installed archives. Results are read back from the platform's
 * firmware inventory, the host's transaction log and the provider's UpdateFirmwareControl. The
 * last test builds its own host around the UpdateFirmwareProvider type instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware;
using torneTec.PlatformManagement.FeatureProvider;
using torneTec.PlatformManagement.Foundation;
using Xunit;

namespace torneTec.Tests.P002
{
    /// <summary>
    /// J5 firmware update: the feature manager (stand-in host) creates the firmware provider by name
    /// with the navigator, the user selects a board, the view shows its firmware against the
    /// installed archives of examples/002/firmware, and Update programs the chosen firmware.
    /// </summary>
    public class FirmwareUpdateTests : IDisposable
    {
        /// <summary>
        /// Resolved once when the class is first used; if no ancestor folder holds examples/002,
        /// the static initializer throws and every test in the class fails.
        /// </summary>
        private static readonly string Examples = FindExamples();

        /// <summary>
        /// Composite format whose {0} is spliced into the processor board's attribute list:
        /// Selected("FlashFails='true'") gives the board that extra attribute, while the default ""
        /// leaves it with Firmware='4.1.0' only. The board always holds one Ethernet Controller
        /// child at 1.2.0.
        /// </summary>
        private const string Board = "<Platform Name='DS1007' Type='DS1007'><Node Type='ProcessorBoard' Text='DS1007 Processor Board' Firmware='4.1.0' {0}>"
                                   + "<Node Type='Interface' Text='Ethernet Controller' Firmware='1.2.0' /></Node></Platform>";

        public FirmwareUpdateTests()
        {
            Environment.SetEnvironmentVariable("TORNETEC_ROOT", Path.Combine(Examples, "firmware"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TORNETEC_ROOT", null);
        }

        /// <summary>
        /// Walks up from the test binaries' folder one parent at a time until a folder containing
        /// examples/002 appears; at the file system root GetDirectoryName returns null and
        /// Path.Combine then throws ArgumentNullException.
        /// </summary>
        private static string FindExamples()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "examples", "002")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "examples", "002");
        }

        /// <summary>The host with the features of examples/002/firmware.xml and the board registered and selected in the navigator.</summary>
        private static (FeatureManager, Platform, UpdateFirmwareProvider4) Selected(string boardAttributes = "")
        {
            var host = new FeatureManager();
            var features = new XmlDocument();
            features.Load(Path.Combine(Examples, "firmware.xml"));
            // LoadFeatures returns a collection that must be empty, so anything it reports for
            // firmware.xml fails the test before the host starts.
            Assert.Empty(host.LoadFeatures(features));
            host.Startup();
            var platform = Platform.FromXml(XElement.Parse(string.Format(Board, boardAttributes)));
            host.RegisterPlatform(platform);
            var pane = (IPlatformNavigatorProvider)host.GetFeature("PlatformNavigatorProvider");
            ((torneTec.Common.PlatformNavigator.PlatformNavigatorController)pane.GetNavigatorController()).SelectNode(platform.Root.Children.Single());
            return (host, platform, (UpdateFirmwareProvider4)host.GetFeature("UpdateFirmwareProvider"));
        }

        /// <summary>
        /// Single throws unless exactly one inventory entry has the component text as key, so a
        /// missing or duplicated component fails the calling assert.
        /// </summary>
        private static string Firmware(Platform platform, string component) =>
            platform.ReadFirmwareInventory().Single(f => f.Key == component).Value;

        [Fact]
        public void Update_programs_the_newer_firmware_of_the_recommended_archive()
        {
            var (host, platform, provider) = Selected();
            Assert.Equal("RCP_HIL_2026-A.arc", Path.GetFileName(provider.CurrentArchiveName));

            provider.UpdateFirmware(null, null);

            // The board moves from 4.1.0 to 4.2.1 while the Ethernet Controller keeps 1.2.0, so
            // only firmware for which the archive has a newer version is programmed.
            Assert.Equal("4.2.1", Firmware(platform, "DS1007 Processor Board"));
            Assert.Equal("1.2.0", Firmware(platform, "Ethernet Controller"));
            // The update runs as one Exclusive transaction going Requested, Started, Finished,
            // with no other log entries.
            Assert.Equal(new[] { "Exclusive: Requested", "Exclusive: Requested -> Started", "Exclusive: Started -> Finished" }, host.TransactionLog);
            var view = (UpdateFirmwareControl)provider.Control;
            // Rows are read only after Refresh; the board row then shows the same version on both
            // sides of the arrow, followed by the Updated status.
            view.Refresh();
            Assert.Contains(view.Rows, r => r.EndsWith("DS1007 Processor Board  4.2.1 -> 4.2.1  (Updated)"));
            host.Shutdown();
        }

        [Fact]
        public void Repair_mode_reprograms_the_firmware_that_is_already_current()
        {
            var (host, platform, provider) = Selected();
            Assert.True(host.CommandManager.Execute((int)CommandId.FirmwareRepairMode));

            provider.UpdateFirmware(null, null);

            // In repair mode the board stays at 4.1.0, while the already current Ethernet
            // Controller is reprogrammed and marked Updated.
            Assert.Equal("4.1.0", Firmware(platform, "DS1007 Processor Board"));
            // SelfAndDescendants flattens the firmware tree, so the child node is found at any
            // depth; Single requires exactly one node with that text.
            var ethernet = ((UpdateFirmwareControl)provider.Control).FirmwareTree.SelectMany(i => i.SelfAndDescendants()).Single(i => i.Text == "Ethernet Controller");
            Assert.Equal("Updated", ethernet.UpdateStatus);
            host.Shutdown();
        }

        [Fact]
        public void A_failing_flash_cancels_the_transaction_and_marks_the_firmware_failed()
        {
            var (host, platform, provider) = Selected("FlashFails='true'");

            provider.UpdateFirmware(null, null);

            Assert.Equal("4.1.0", Firmware(platform, "DS1007 Processor Board"));
            // Only the last entry is checked: the transaction must end as Started -> Aborted, not
            // Finished.
            Assert.Equal("Exclusive: Started -> Aborted", host.TransactionLog.Last());
            var board = ((UpdateFirmwareControl)provider.Control).FirmwareTree.SelectMany(i => i.SelfAndDescendants()).Single(i => i.Text == "DS1007 Processor Board");
            Assert.Equal("Failed", board.UpdateStatus);
            host.Shutdown();
        }

        [Fact]
        public void No_update_runs_while_another_transaction_holds_the_platform()
        {
            var (host, platform, provider) = Selected();
            // A Download transaction already Started that lists DS1007 among its affected
            // platforms; only the key matters here, so the value is left null.
            var busy = new Transaction(TransactionType.Download) { State = TransactionState.Started };
            busy.AffectedPlatforms["DS1007"] = null;
            host.Transactions[Guid.NewGuid()] = busy;

            provider.UpdateFirmware(null, null);

            Assert.Equal("4.1.0", Firmware(platform, "DS1007 Processor Board"));
            Assert.Empty(host.TransactionLog);
            host.Shutdown();
        }

        [Fact]
        public void An_archive_for_another_platform_is_refused_and_the_former_one_stays()
        {
            var (host, platform, provider) = Selected();
            string other = Path.Combine(Path.GetTempPath(), "p002-" + Guid.NewGuid().ToString("N") + ".arc");
            // The archive offers a newer board firmware but lists only DS1104 in PlatformTypes,
            // which does not match the registered DS1007.
            File.WriteAllText(other, "<FirmwareArchive Release='R' Version='1.0' PlatformTypes='DS1104'><Firmware Component='DS1007 Processor Board' Version='9.9' /></FirmwareArchive>");
            try
            {
                Assert.Throws<ArgumentException>(() => provider.SetCurrentArchive(other));
                Assert.Equal("RCP_HIL_2026-A.arc", Path.GetFileName(provider.CurrentArchiveName));
            }
            finally
            {
                // Runs whether or not the asserts pass, so the temp archive is removed and the
                // host shut down in every case.
                File.Delete(other);
                host.Shutdown();
            }
        }

        [Fact]
        public void The_updater_tool_provider_refuses_without_an_installed_updater()
        {
            // The host is built by hand with the UpdateFirmwareProvider type under the feature
            // name UpdateFirmwareTool and an empty Feature element as configuration.
            var host = new FeatureManager();
            Assert.NotNull(host.CreateFeature("UpdateFirmwareTool", typeof(UpdateFirmwareProvider).AssemblyQualifiedName, new XmlDocument().CreateElement("Feature")));
            host.Startup();
            var platform = Platform.FromXml(XElement.Parse(string.Format(Board, "")));
            host.RegisterPlatform(platform);
            object p1 = null, p2 = platform, p3 = null, p4 = null;

            ((IMenuEntryCallback)host.GetFeature("UpdateFirmwareTool")).HandleMenuEntry(null, "DS1007", 0, 0, ref p1, ref p2, ref p3, ref p4);

            Assert.Empty(host.TransactionLog);
            Assert.Equal("4.1.0", Firmware(platform, "DS1007 Processor Board"));
            host.Shutdown();
        }
    }
}
