using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.FeatureProvider;
using torneTec.PlatformManagement.Foundation.Utils;
using Xunit;

namespace torneTec.Tests.P002
{
    /// <summary>
    /// The feature providers as the feature manager (stand-in host) creates them by name with their
    /// XML and drives them, on the samples of examples/002.
    /// </summary>
    public class FeatureProviderTests
    {
        private static readonly string Examples = FindExamples();

        private static string FindExamples()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "examples", "002")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "examples", "002");
        }

        private static FeatureManager Host(params Type[] providers)
        {
            var host = new FeatureManager();
            foreach (var platform in Platform.Load(Path.Combine(Examples, "platforms.xml")))
                host.PlatformObjectManager.Add(platform, true);
            foreach (var type in providers)
                Assert.NotNull(host.CreateFeature(type.Name, type.AssemblyQualifiedName, new XmlDocument().CreateElement("Feature")));
            host.Startup();
            return host;
        }

        [Fact]
        public void Menus_and_toolbars_reach_the_host()
        {
            var host = Host(typeof(FileMenuProvider), typeof(ToolsMenuProvider), typeof(PlatformToolbarProvider), typeof(PlatformViewContextMenuProvider));
            Assert.Equal(new[] { 11107, 11110 }, host.MenuManager.MergedMenus);
            Assert.Contains(11101, host.ToolbarManager.Toolbars.Keys);
            Assert.True(host.CommandManager.Execute(41028));
            Assert.Equal(1, host.CommandManager.GetState(41028).Item2);
        }

        [Fact]
        public void The_rename_entry_comes_from_the_menu_resource()
        {
            var nodes = new NavigatorNodes(null, null);
            using (var stream = typeof(NavigatorNodes).Assembly.GetManifestResourceStream("torneTec.PlatformManagement.FeatureProvider.Properties.RenameContextmenu.xml"))
            {
                var ids = nodes.CreateNodesFromResource(null, stream);
                nodes.GetMenuItemAttribute("Device", ids.Single(), MenuDefinitions.ATT_MENU_CMD_ID, out object command);
                Assert.Equal(601, command);
            }
        }

        [Fact]
        public void Sdf_parser_reads_a_single_processor_system()
        {
            var parser = (ISdfParser)Host(typeof(SdfParserProvider)).GetFeature(nameof(SdfParserProvider));
            string sdf = Path.Combine(Examples, "app.sdf");
            Assert.Equal(29, parser.GetPlatformType(sdf));
            Assert.Equal(SystemStatus.SST_START, parser.GetSystemStatus(sdf));
            Assert.Equal(new[] { "CPU1" }, ((ISdfParser2)parser).GetRTPs(sdf));
            Assert.Equal("ds1007", parser.GetBoardName(sdf));
        }

        [Fact]
        public void Sdf_parser_gives_multiprocessor_type_and_nothing_for_a_missing_file()
        {
            var parser = (ISdfParser)Host(typeof(SdfParserProvider)).GetFeature(nameof(SdfParserProvider));
            string sdf = Path.GetTempFileName();
            File.WriteAllText(sdf, "[System]\r\nSystemType=MultiProcessorSystem\r\nStatus=Load\r\n");
            Assert.Equal(18, parser.GetPlatformType(sdf));
            Assert.Equal(SystemStatus.SST_LOAD, parser.GetSystemStatus(sdf));
            Assert.Equal(-1, parser.GetPlatformType(sdf + ".missing"));
            File.Delete(sdf);
        }

        [Fact]
        public void Sdf_parser_gives_the_path_of_the_named_processor()
        {
            var parser = (ISdfParser2)Host(typeof(SdfParserProvider)).GetFeature(nameof(SdfParserProvider));
            string sdf = Path.GetTempFileName();
            File.WriteAllText(sdf, "[System]\r\nSystemType=SingleProcessorSystem\r\nVersion=2.1\r\nCYVANIX=CPU1\r\n\r\n[CPU1]\r\nType=ds1007\r\nFile=app.x86\r\n");
            string expected = Path.Combine(Path.GetDirectoryName(sdf), "app.x86");
            Assert.Equal(expected, parser.GetTargetPath(sdf, "CPU1"));
            Assert.Equal(expected, parser.GetCyvanixInfo(sdf, "CPU1").TargetPath);
            File.Delete(sdf);
        }

        [Fact]
        public void Clear_flash_unloads_the_application_first()
        {
            var provider = new FlashManagementProvider();
            var platform = new FlashPlatform();
            object navigator = null, p1 = null, p2 = platform, p3 = null, p4 = null;
            provider.HandleMenuEntry(navigator, "Device", 0, 11, ref p1, ref p2, ref p3, ref p4);
            Assert.Equal(new[] { "unload", "clear" }, platform.Calls);
        }

        [Fact]
        public void Load_application_loads_to_flash_or_ram_by_the_menu_command()
        {
            var provider = new LoadApplicationProvider();
            var platform = new FlashPlatform();
            object p1 = null, p2 = platform, p3 = null, p4 = null;
            provider.HandleMenuEntry(null, "Device", 0, 3, ref p1, ref p2, ref p3, ref p4);
            provider.HandleMenuEntry(null, "Device", 0, 1, ref p1, ref p2, ref p3, ref p4);
            Assert.Equal(new[] { "load Flash", "load Ram" }, platform.Calls);
        }

        [Fact]
        public void Support_info_lists_the_platforms_hardware()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p002-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("TORNETEC_CONFIG", dir);
            try
            {
                Assert.True(Host(typeof(SupportInfoProvider)).CommandManager.Execute(41043));
                var doc = new XmlDocument();
                doc.Load(Path.Combine(dir, "SupportInfo.xml"));
                Assert.Equal("DS1007 Processor Board", doc.SelectSingleNode("//Platform[@Name='MicroAutoBox']/Hardware/Hardware/@Text").Value);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TORNETEC_CONFIG", null);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Navigator_pane_shows_registered_platforms_and_selects_them()
        {
            var host = new FeatureManager();
            var config = new XmlDocument();
            config.LoadXml("<Feature><VisibleColumns><Column>NAVIGATOR_DEVICENAME</Column></VisibleColumns></Feature>");
            Assert.NotNull(host.CreateFeature("PlatformNavigatorProvider", typeof(PlatformNavigatorProvider).AssemblyQualifiedName, config.DocumentElement));
            host.Startup();
            var platform = Platform.Load(Path.Combine(Examples, "platforms.xml")).Single();
            host.RegisterPlatform(platform);
            Assert.Equal(new[] { "window: Device Selection", "MicroAutoBox", "  DS1007 Processor Board", "    Ethernet" }, torneTec.Examples.Part002.NavigatorLines(host));
            var pane = (IPlatformNavigatorProvider)host.GetFeature("PlatformNavigatorProvider");
            ((torneTec.Common.PlatformNavigator.PlatformNavigatorController)pane.GetNavigatorController()).SelectNode(platform.Root);
            Assert.Equal("MicroAutoBox", host.PlatformObjectManager.SelectedPlatformName);
            host.Shutdown();
        }

        [Fact]
        public void The_cursor_service_is_registered_from_startup_until_shutdown()
        {
            var host = Host(typeof(CursorProvider));
            Assert.Same(host.GetFeature(nameof(CursorProvider)), ServiceProviderAccess.GetType<ICursorProvider>());
            host.Shutdown();
            Assert.Null(ServiceProviderAccess.GetType<ICursorProvider>());
        }

        [Fact]
        public void The_file_dialog_services_are_registered_from_startup_until_shutdown()
        {
            var host = Host(typeof(CursorProvider).Assembly.GetType("torneTec.PlatformManagement.FeatureProvider.FileDialogProvider"));
            Assert.Same(host.GetFeature("FileDialogProvider"), ServiceProviderAccess.GetType<ISaveFileDialogProvider>());
            host.Shutdown();
            Assert.Null(ServiceProviderAccess.GetType<IOpenFileDialogProvider>());
            Assert.Null(ServiceProviderAccess.GetType<ISaveFileDialogProvider>());
        }

        /// <summary>A platform with one loaded application and a flash memory, telling what was done to it.</summary>
        private sealed class FlashPlatform : IPlatformObject, IFlashSupportingPlatform, IRTApplicationSupportingPlatform, IRTApplications, IControllableRealTimeApplication
        {
            private bool loaded = true;

            public List<string> Calls { get; } = new List<string>();
            public string PoName => "MicroAutoBox";
            public string PoDisplayName => PoName;
            public bool PoActive => true;
            public object PoInternalInterfaces => this;
            public torneTec.PlatformManagement.Automation.PlatformType ProvidedPlatformType => default(torneTec.PlatformManagement.Automation.PlatformType);
            public IRTApplications RTApplications => this;
            public int Count => loaded ? 1 : 0;
            public string Name => "app";
            public IRealTimeApplication Item(int index) => this;
            public IEnumerator<IRealTimeApplication> GetEnumerator() => Enumerable.Repeat<IRealTimeApplication>(this, Count).GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
            public void ClearFlash() => Calls.Add("clear");
            public void LoadRTApplication(string applicationFile, LoadOption option) => Calls.Add("load " + option);
            public bool Stop() => true;

            public bool Unload()
            {
                Calls.Add("unload");
                loaded = false;
                return true;
            }
        }

        [Fact]
        public void Recent_hardware_is_written_to_the_config_folder_at_shutdown()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p002rh" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("TORNETEC_CONFIG", dir);
            try
            {
                Host(typeof(SerializeRecentHardwareProvider)).Shutdown();
                var doc = new XmlDocument();
                doc.Load(Path.Combine(dir, "RecentHardware.xml"));
                Assert.Contains("MicroAutoBox", doc.SelectNodes("//Section[@Name='Platform']/Value[@Name='Name']").Cast<XmlNode>().Select(n => n.InnerText));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TORNETEC_CONFIG", null);
                Directory.Delete(dir, true);
            }
        }
    }
}
