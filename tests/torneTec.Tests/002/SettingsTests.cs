/*
 * Checks the platform management settings feature inside a FeatureManager host that is built from
 * the example XML files. Host registers the host services, loads a feature description, starts the
 * manager and only then registers the platforms. The settings round trip has two halves:
 * Part002.Settings saves user data to a file, then a second host reads that file back through
 * Part002.UserData.Load. The other tests cover the Wake on LAN node list and magic packet layout,
 * how network search is tied to search on startup, the fallback for an unsupported automation
 * version, and a page provider that refuses to be created.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.Examples;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.BasicControls.ViewModels;
using torneTec.PlatformManagement.FeatureProvider;
using Xunit;

namespace torneTec.Tests.P002
{
    /// <summary>J7: the platform management settings with their pages and user data, and Wake on LAN, in the stand-in host.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// Resolved once when the class is first used, and every feature, platform and hardware
        /// file below is looked up under it.
        /// </summary>
        private static readonly string Examples = FindExamples();

        private static string FindExamples()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent directory at a time until examples/002 exists. Above the root,
            // GetDirectoryName returns null and Path.Combine then throws, so a missing example
            // tree ends in an exception rather than an endless loop.
            while (!Directory.Exists(Path.Combine(dir, "examples", "002")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "examples", "002");
        }

        private static FeatureManager Host(string features, string platforms = "platforms.xml")
        {
            // Host services are registered before the manager is constructed, and every Host call
            // repeats the registration.
            Part002.RegisterHostServices();
            var host = new FeatureManager();
            var doc = new XmlDocument();
            doc.Load(Path.Combine(Examples, features));
            // The enumerable returned by LoadFeatures must be empty, so a feature file it reports
            // on fails the test here.
            Assert.Empty(host.LoadFeatures(doc));
            // Startup runs before the platforms are registered, so the features see them arrive as
            // registrations after startup.
            host.Startup();
            foreach (var platform in Platform.Load(Path.Combine(Examples, platforms)))
                host.RegisterPlatform(platform);
            return host;
        }

        /// <summary>
        /// A hard cast: it throws InvalidCastException if the feature of that name does not
        /// implement the internal settings interface.
        /// </summary>
        private static IPlatformManagementSettingsInternal Settings(FeatureManager host) =>
            (IPlatformManagementSettingsInternal)host.GetFeature("PlatformManagementSettingsProvider");

        [Fact]
        public void Settings_applied_in_the_options_pages_are_saved_with_the_user_data_and_read_back()
        {
            // GetTempFileName creates the file, and deleting it leaves a unique path that does not
            // exist yet, so the save starts from nothing.
            var file = Path.GetTempFileName();
            File.Delete(file);
            Part002.Settings(Host("settings.xml"), file);

            // A fresh host from the same feature file, so the values asserted below can only come
            // from the saved user data.
            var again = Host("settings.xml");
            // The file is loaded after the second host has started, and the three asserts expect
            // the values that Part002.Settings applied: true, true and false.
            Part002.UserData.Load(file);
            var settings = Settings(again);
            Assert.True(settings.SeekNetworkPlatforms);
            Assert.True(settings.SeekOnAutomatedStartup);
            Assert.False(settings.DisplayPlatformMessageDialogs);
        }

        [Fact]
        public void Wake_on_lan_sends_the_packet_of_each_active_cluster_node_that_is_neither_the_real_time_pc_nor_connected()
        {
            var host = Host("wakeonlan.xml", "wakeonlan-platforms.xml");
            // Only one node is expected in the output, so every other node in the hardware file
            // must be filtered out by the rules in the test name.
            var lines = Part002.WakeOnLan(host, Path.Combine(Examples, "recenthardware.xml"), "127.0.0.1", 40119);
            // 102 bytes is 6 bytes of 0xFF plus 16 copies of the 6-byte MAC.
            Assert.Equal(new[] { "listed: Rig1 | Unit A | 00-1B-21-00-00-02", "packet: 102 bytes, MAC 00-1B-21-00-00-02" }, lines);
        }

        [Fact]
        public void A_magic_packet_is_six_0xFF_then_the_MAC_sixteen_times_and_a_bad_MAC_is_refused()
        {
            // Colon separators and mixed-case hex digits are both accepted.
            var packet = WakeOnLanViewModel.BuildMagicPacket("00:1b:21:0A:0B:0C");
            Assert.Equal(102, packet.Length);
            Assert.All(packet.Take(6), b => Assert.Equal(0xFF, b));
            // The last MAC copy starts at offset 6 + 15 × 6 = 96.
            Assert.Equal(new byte[] { 0x00, 0x1B, 0x21, 0x0A, 0x0B, 0x0C }, packet.Skip(96));
            // Three octets instead of six are rejected with FormatException.
            Assert.Throws<FormatException>(() => WakeOnLanViewModel.BuildMagicPacket("00-1B-21"));
        }

        [Fact]
        public void Network_search_needs_the_search_on_startup_and_clearing_that_clears_it()
        {
            var settings = Settings(Host("settings.xml"));
            // The two properties are coupled both ways: setting SeekNetworkPlatforms forces
            // SeekOnStartup to true, and clearing SeekOnStartup clears SeekNetworkPlatforms.
            settings.SeekOnStartup = false;
            settings.SeekNetworkPlatforms = true;
            Assert.True(settings.SeekOnStartup);
            settings.SeekOnStartup = false;
            Assert.False(settings.SeekNetworkPlatforms);

            // With these constructor arguments, the page view model keeps SeekNetworkPlatforms
            // false even after it is set to true.
            var page = new PlatformManagementGeneralSettingsPageViewModel(null, true, true, true, true, true, true);
            page.SeekNetworkPlatforms = true;
            Assert.False(page.SeekNetworkPlatforms);
        }

        [Fact]
        public void A_stored_automation_version_that_is_not_supported_becomes_the_last_supported_one()
        {
            var host = Host("settings.xml");
            var file = Path.GetTempFileName();
            // The stored version 1.0 is not in the supported list 2.0;3.0, so the property falls
            // back to the last entry, 3.0.
            File.WriteAllText(file, "<Section Name=\"\"><Section Name=\"PlatformManagementGeneralProperties\">" +
                "<Value Name=\"SupportedAutomationAPIVersions\" Type=\"System.String\">2.0;3.0</Value>" +
                "<Value Name=\"PlatformAutomationAPIVersion\" Type=\"System.String\">1.0</Value></Section></Section>");
            Part002.UserData.Load(file);
            Assert.Equal("3.0", Settings(host).PlatformAutomationAPIVersion);
        }

        [Fact]
        public void A_page_whose_property_pages_are_switched_off_is_not_created()
        {
            // A bare manager, with no host services and no Startup, is enough for this check.
            var host = new FeatureManager();
            var config = new XmlDocument().CreateElement("Feature");
            // PropertyPageSupported set to 0 makes CreateFeature return null instead of a page
            // provider.
            config.InnerXml = "<PropertyPageSupported>0</PropertyPageSupported>";
            Assert.Null(host.CreateFeature("Page", typeof(PlatformManagementGeneralSettingsPageProvider).AssemblyQualifiedName, config));
        }
    }
}
