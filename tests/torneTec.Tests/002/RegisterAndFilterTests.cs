/*
 * Covers a device filter surviving a host restart and renaming a platform. The filter test works
 * on the process-wide DeviceListProvider instance: it seeds one USB and one Ethernet device and an
 * "Ethernet only" filter, starts and shuts down a host with DeviceFilterProvider, clears the
 * filters and starts a second host, which must restore the filter and show only the Ethernet
 * device. Host adds the platforms of examples/002/platforms.xml straight to the platform object
 * manager, creates each given provider type under its class name and then starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.HostCoreServer.DeviceListProvider;
using torneTec.HostCoreServer.DeviceListProvider.Constants;
using torneTec.PlatformManagement.FeatureProvider;
using Xunit;

namespace torneTec.Tests.P002
{
    /// <summary>J3 device filter and J4 rename, as the feature manager (stand-in host) drives the providers.</summary>
    public class RegisterAndFilterTests
    {
        private static FeatureManager Host(params Type[] providers)
        {
            var host = new FeatureManager();
            var examples = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(examples, "examples", "002")))
                examples = Path.GetDirectoryName(examples);
            foreach (var platform in Platform.Load(Path.Combine(examples, "examples", "002", "platforms.xml")))
                host.PlatformObjectManager.Add(platform, true);
            foreach (var type in providers)
                Assert.NotNull(host.CreateFeature(type.Name, type.AssemblyQualifiedName, new XmlDocument().CreateElement("Feature")));
            host.Startup();
            return host;
        }

        [Fact]
        public void Device_filter_saved_at_shutdown_is_applied_at_the_next_startup()
        {
            var devices = (DeviceListProvider)new DeviceListProviderSingleton().Instance;
            devices.Devices.Clear();
            devices.Devices.Add(new Device { Name = "usb", InterfaceType = InterfaceTypeFilter.USB });
            devices.Devices.Add(new Device { Name = "eth", InterfaceType = InterfaceTypeFilter.ETHERNET });
            devices.ResetFilterList();
            devices.FilterList.Add(new DeviceFilter { Name = "Ethernet only" });
            devices.FilterList[0].Add(new DeviceFilterParameter<InterfaceTypeFilter>(FilterCriterion.INTERFACE_TYPE, InterfaceTypeFilter.ETHERNET));
            FeatureManager Start()
            {
                var host = new FeatureManager { ProductContext = "FilterTest 1.0" };
                host.CreateFeature(nameof(DeviceFilterProvider), typeof(DeviceFilterProvider).AssemblyQualifiedName, new XmlDocument().CreateElement("Feature"));
                host.Startup();
                return host;
            }

            // Only the first host is shut down, which is when the filter is saved; ResetFilterList
            // then empties the list, so the second Start must bring it back.
            Start().Shutdown();
            devices.ResetFilterList();
            Start();
            Assert.Equal("Ethernet only", devices.FilterList.Single().Name);
            Assert.Equal(new[] { "eth" }, devices.ShownDevices.Select(d => d.Name));
        }

        [Fact]
        public void Rename_gives_the_selected_platform_the_name_typed_in_the_dialog()
        {
            var host = Host(typeof(ContextmenuProvider), typeof(RenamePlatformProvider));
            torneTec.Examples.Part002.Rename(host, "MicroAutoBox", "Rig1");
            // After renaming, the platform is still the selected one, now under its new name.
            Assert.Equal("Rig1", host.PlatformObjectManager.SelectedPlatformName);
            Assert.NotNull(host.PlatformObjectManager.GetPlatformObject("Rig1"));
        }
    }
}
