using System;
using System.IO;
using System.Linq;
using System.Xml;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the feature manager's part for 002: creates the feature providers named in the feature
    /// configuration with their XML, starts platform management (the providers connect and insert their menus and
    /// toolbars), registers the platforms (stand-in platforms), runs one
    /// action and shuts down.
    /// `002 FEATURES.xml PLATFORMS.xml [sdf FILE | command ID | supportinfo DIR | navigator [PLATFORM] | rename PLATFORM NEWNAME | recent DIR | register NAME TYPE [IP] | recenthw IMPORTFILE EXPORTFILE | flightrecorder PLATFORM USBDIR DESTDIR | filter FILTERFILE NAME=INTERFACE... | firmware ROOT PLATFORM [repair]]`, e.g.
    /// `002 examples/002/features.xml examples/002/platforms.xml sdf examples/002/app.sdf`;
    /// supportinfo and navigator need a display (xvfb-run), navigator the features of
    /// examples/002/navigator.xml: it shows the platform tree in the navigator pane and selects the platform;
    /// `settings USERDATA` (features of examples/002/settings.xml, xvfb-run) applies the options pages and saves the user data;
    /// `wakeonlan RECENTHW ADDRESS PORT` (examples/002/wakeonlan.xml, wakeonlan-platforms.xml, xvfb-run) sends the magic packets to ADDRESS:PORT;
    /// `messages TEXT` (examples/002/messages.xml) has each platform report TEXT: the messages are logged in contexts after 5 s;
    /// `verify` (examples/002/verify.xml, verify-platforms.xml, xvfb-run) lets the verification's timer run 5 s: lost and failing hardware is logged;
    /// `gigalink DIR` (examples/002/gigalink.xml, gigalink-platforms.xml) writes the merged topology to DIR/Topology.inf;
    /// `rename PLATFORM NEWNAME`, `recent DIR` and `filter FILTERFILE NAME=INTERFACE...` need the features of examples/002/register.xml;
    /// `firmware ROOT PLATFORM [repair]` (ROOT the installation holding Firmware/*.arc) the features of examples/002/firmware.xml
    /// and a display: `002 examples/002/firmware.xml examples/002/firmware-platforms.xml firmware examples/002/firmware DS1007`.
    /// </summary>
    public static partial class Part002
    {
        public static int Run(string[] args)
        {
            string action = args.Length > 2 ? args[2] : string.Empty;
            if (action == "settings" || action == "wakeonlan")
            {
                RegisterHostServices();
            }

            var host = new FeatureManager();
            var features = new XmlDocument();
            features.Load(args[0]);
            var failed = host.LoadFeatures(features);
            Console.WriteLine("features not created: " + (failed.Count == 0 ? "none" : string.Join(", ", failed)));

            ConnectRecentHardware(host);
            host.Startup();
            foreach (var platform in Platform.Load(args[1]))
            {
                host.RegisterPlatform(platform);
            }

            Console.WriteLine("menus added: " + string.Join(", ", host.MenuManager.AddedMenus));
            Console.WriteLine("menus merged: " + string.Join(", ", host.MenuManager.MergedMenus));
            Console.WriteLine("toolbars: " + string.Join(", ", host.ToolbarManager.Toolbars.Keys));
            Console.WriteLine("commands: " + string.Join(", ", host.CommandManager.RegisteredCommands.OrderBy(c => c)));

            int result = 0;
            if (action == "sdf")
            {
                var parser = (ISdfParser)host.GetFeature("SdfParser");
                var parser2 = (ISdfParser2)parser;
                Console.WriteLine("platform type: " + parser.GetPlatformType(args[3]));
                Console.WriteLine("system status: " + parser.GetSystemStatus(args[3]));
                Console.WriteLine("system type: " + parser.GetSystemType(args[3]));
                Console.WriteLine("RTPs: " + string.Join(", ", parser2.GetRTPs(args[3])));
                Console.WriteLine("board: " + parser.GetBoardName(args[3]));
            }
            else if (action == "command")
            {
                int id = int.Parse(args[3]);
                Console.WriteLine("before: " + State(host, id));
                result = host.CommandManager.Execute(id) ? 0 : 1;
                Console.WriteLine("after: " + State(host, id));
            }
            else if (action == "supportinfo")
            {
                Environment.SetEnvironmentVariable("TORNETEC_CONFIG", args[3]);
                host.CommandManager.Execute(41043);
                Console.WriteLine(File.ReadAllText(Path.Combine(args[3], "SupportInfo.xml")));
            }
            else if (action == "rename")
            {
                Rename(host, args[3], args[4]);
                Console.WriteLine("platforms: " + string.Join(", ", host.PlatformObjectManager.Names));
                Console.WriteLine("selected platform: " + host.PlatformObjectManager.SelectedPlatformName);
            }
            else if (action == "recent")
            {
                // Platform management shuts down: the recent hardware goes to DIR (the TORNETEC_CONFIG folder).
                Environment.SetEnvironmentVariable("TORNETEC_CONFIG", args[3]);
                host.Shutdown();
                Console.WriteLine(File.ReadAllText(Path.Combine(args[3], "RecentHardware.xml")));
                return 0;
            }
            else if (action == "filter")
            {
                // The user loads the filter file into the host's device list; platform management shuts down
                // (the provider saves the filter list) and starts again (the provider loads and applies it)
                // on the host's devices, given as NAME=INTERFACE.
                var devices = (torneTec.HostCoreServer.DeviceListProvider.DeviceListProvider)new torneTec.HostCoreServer.DeviceListProvider.DeviceListProviderSingleton().Instance;
                devices.LoadFilterList(args[3]);
                host.Shutdown();
                host = new FeatureManager();
                host.LoadFeatures(features);
                foreach (var d in args.Skip(4).Select(a => a.Split('=')))
                {
                    devices.Devices.Add(new torneTec.HostCoreServer.DeviceListProvider.Device { Name = d[0], InterfaceType = (torneTec.HostCoreServer.DeviceListProvider.Constants.InterfaceTypeFilter)Enum.Parse(typeof(torneTec.HostCoreServer.DeviceListProvider.Constants.InterfaceTypeFilter), d[1]) });
                }

                host.Startup();
                Console.WriteLine("filters: " + string.Join(", ", devices.FilterList.Select(f => f.Name)));
                Console.WriteLine("shown devices: " + string.Join(", ", devices.ShownDevices.Select(d => d.Name)));
            }
            else if (action == "settings")
            {
                Settings(host, args[3]);
            }
            else if (action == "wakeonlan")
            {
                WakeOnLan(host, args[3], args[4], int.Parse(args[5])).ForEach(Console.WriteLine);
            }
            else if (action == "gigalink")
            {
                // The user picks "Check Gigalink Topologies" in a context menu: the merged topology goes to DIR (TORNETEC_CONFIG).
                Environment.SetEnvironmentVariable("TORNETEC_CONFIG", args[3]);
                ((IContextMenuInvoke)host.GetFeature("CheckGigalinkTopologies")).InvokeMenuCommand("Platform", null, 37, 0);
                Console.WriteLine(File.ReadAllText(Path.Combine(args[3], "Topology.inf")));
            }
            else if (action == "messages")
            {
                // Each platform reports TEXT on its own; platform management submits the messages in one context.
                foreach (var name in host.PlatformObjectManager.Names.ToList())
                {
                    ((Platform)host.PlatformObjectManager.GetPlatformObject(name)).Report(args[3]);
                }

                System.Threading.Thread.Sleep(6000);
            }
            else if (action == "register" || action == "recenthw" || action == "flightrecorder")
            {
                result = RunRecentHardware(host, action, args);
            }
            else if (action == "navigator")
            {
                var pane = (IPlatformNavigatorProvider)host.GetFeature("PlatformNavigatorProvider");
                NavigatorLines(host).ForEach(Console.WriteLine);

                if (args.Length > 3)
                {
                    // The user selects the platform's node in the tree.
                    var navigator = (torneTec.Common.PlatformNavigator.PlatformNavigatorController)pane.GetNavigatorController();
                    navigator.SelectNode(((Platform)host.PlatformObjectManager.GetPlatformObject(args[3])).Root);
                    Console.WriteLine("selected platform: " + host.PlatformObjectManager.SelectedPlatformName);
                }
            }

            else if (action == "refresh" || action == "processornames")
            {
                result = RunInterfaceConnection(host, action, args);
            }
            else if (action == "verify")
            {
                // The verification's timer ticks each second: every round verifies the platforms, every fifth checks them for errors.
                System.Threading.Thread.Sleep(5500);
            }
            else if (action == "firmware")
            {
                // The installed firmware archives are those of the installation (TORNETEC_ROOT).
                Environment.SetEnvironmentVariable("TORNETEC_ROOT", args[3]);
                result = Firmware(host, args[4], args.Length > 5 && args[5] == "repair");
            }

            host.Shutdown();
            return result;
        }

        /// <summary>The host's settings, environment and user data services (in this process).</summary>
        public static UserDataManager UserData { get; private set; }

        /// <summary>Registers the host's settings and environment (kept in memory) and its user data manager as services.</summary>
        public static void RegisterHostServices()
        {
            var settings = new Part012.Settings();
            var services = torneTec.Common.ServiceProvider.ServiceProvider.Instance;
            services.RegisterService(settings, typeof(torneTec.Common.Configuration.IReadSettings).GUID);
            services.RegisterService(settings, typeof(torneTec.Common.Configuration.IWriteSettings).GUID);
            services.RegisterService(settings, typeof(torneTec.Common.Configuration.IEnvironmentAccessor).GUID);
            UserData = new UserDataManager();
            services.RegisterService(UserData, typeof(torneTec.Common.UserData.IDSUserDataManager).GUID);
        }

        /// <summary>
        /// The user's settings (file USERDATA) are loaded; in the options dialog the user turns the network search on
        /// and the message dialogs and the service off on the general page and the search on automated startup on
        /// in the platform management page; OK applies the pages; the user's settings are saved.
        /// </summary>
        public static void Settings(FeatureManager host, string userDataFile)
        {
            UserData.Load(userDataFile);
            var settings = (IPlatformManagementSettingsInternal)host.GetFeature("PlatformManagementSettingsProvider");
            Console.WriteLine("loaded: " + SettingsLine(host, settings));

            // The options dialog, general page: OK applies it when changed.
            var general = ((ISettingsPageProvider)host.GetFeature("PlatformManagementGeneralSettingsPage")).OptionsPage;
            general.Load();
            var model = (torneTec.PlatformManagement.BasicControls.ViewModels.PlatformManagementGeneralSettingsPageViewModel)general;
            model.SeekOnStartup = true;
            model.SeekNetworkPlatforms = true;
            model.DisplayPlatformMessageDialogs = false;
            model.UsePmService = false;
            ApplyIfDirty(general);

            // The options dialog again, platform management page (the control of the settings' user data).
            var pmPage = (torneTec.Common.OptionsPages.IOptionsPage)UserData.UserData.OfType<IPlatformManagementSettingsPropertyObject>().First().UserControl;
            pmPage.Load();
            ((torneTec.PlatformManagement.ControlLibrary.Views.PlatformManagementSettingsControl)pmPage).CheckBoxSeekOnAutomatedStartup.Checked = true;
            ApplyIfDirty(pmPage);

            Console.WriteLine("applied: " + SettingsLine(host, settings));
            UserData.Save(userDataFile);
            Console.WriteLine(File.ReadAllText(userDataFile));
        }

        private static void ApplyIfDirty(torneTec.Common.OptionsPages.IOptionsPage page)
        {
            if (page.IsDirty)
            {
                page.Apply();
            }
        }

        private static string SettingsLine(FeatureManager host, IPlatformManagementSettingsInternal s) =>
            string.Format("search on startup {0}, network {1}, on automated startup {2}, network {3}, message dialogs {4}, state overview {5}, API {6}, service {7}",
                s.SeekOnStartup, s.SeekNetworkPlatforms, s.SeekOnAutomatedStartup, s.SeekNetworkPlatformsOnAutomatedStartup, s.DisplayPlatformMessageDialogs,
                s.DisplayStateOverviewDialog, s.PlatformAutomationAPIVersion,
                host.ReadSetting(torneTec.InterfaceDefinitions.PlatformManagement.PlatformManagementSettings.SectionGeneralSettings, torneTec.InterfaceDefinitions.PlatformManagement.PlatformManagementSettings.SettingUsePmService, 1, typeof(int)));

        /// <summary>
        /// The platform management service keeps the recent hardware of the file; platform management gets its register
        /// info server; the user's Wake-on-LAN settings point at ADDRESS:PORT, where a listener waits; the user chooses
        /// "Wake on LAN", checks every node in the dialog, presses Wake and closes it. Gives the nodes listed and the
        /// packets received.
        /// </summary>
        public static System.Collections.Generic.List<string> WakeOnLan(FeatureManager host, string recentHardware, string address, int port)
        {
            var lines = new System.Collections.Generic.List<string>();
            new torneTec.PlatformManagement.Service.Grpc.RecentHardwareManagerAccess(new torneTec.PlatformManagement.Service.Grpc.ClientInfo(), 30).Deserialize(recentHardware);
            var server = ((torneTec.PlatformManagement.FeatureProvider.PlatformManagementServiceProvider)host.GetFeature("PlatformManagementService")).CreatePlatformRegisterInfoServer();
            server.Initialize();
            host.PlatformObjectManager.PlatformRegisterInfoServer = server;
            var section = torneTec.InterfaceDefinitions.PlatformManagement.PlatformManagementSettings.SectionWakeOnLan;
            host.WriteSetting(section, torneTec.InterfaceDefinitions.PlatformManagement.PlatformManagementSettings.SettingWakeOnLanAddress, address);
            host.WriteSetting(section, torneTec.InterfaceDefinitions.PlatformManagement.PlatformManagementSettings.SettingWakeOnLanPort, port);

            using (var listener = new System.Net.Sockets.UdpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Parse(address), port)))
            {
                EventHandler user = (s, e) =>
                {
                    var dlg = System.Windows.Forms.Application.OpenForms.OfType<torneTec.PlatformManagement.BasicControls.Views.WakeOnLanDialog>().FirstOrDefault();
                    if (dlg != null && dlg.Visible)
                    {
                        foreach (System.Windows.Forms.ListViewItem item in dlg.Nodes.Items)
                        {
                            lines.Add("listed: " + string.Join(" | ", item.SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Select(x => x.Text)));
                            item.Checked = true;
                        }

                        dlg.WakeButton.PerformClick();
                        dlg.Close();
                    }
                };
                System.Windows.Forms.Application.Idle += user;
                host.CommandManager.Execute(41086);
                System.Windows.Forms.Application.Idle -= user;

                while (listener.Client.Poll(500000, System.Net.Sockets.SelectMode.SelectRead))
                {
                    var from = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
                    var packet = listener.Receive(ref from);
                    lines.Add(string.Format("packet: {0} bytes, MAC {1}", packet.Length, BitConverter.ToString(packet, 6, 6)));
                }
            }

            return lines;
        }

        /// <summary>
        /// The user selects the platform's processor board in the navigator (the firmware view shows
        /// its firmware against the recommended installed archive), switches to repair mode when
        /// asked, and presses Update; the view is drawn before and after.
        /// </summary>
        public static int Firmware(FeatureManager host, string platformName, bool repair)
        {
            var platform = (Platform)host.PlatformObjectManager.GetPlatformObject(platformName);
            var board = platform.Root.Children.First(n => n.Type == "ProcessorBoard");
            var pane = (IPlatformNavigatorProvider)host.GetFeature("PlatformNavigatorProvider");
            ((torneTec.Common.PlatformNavigator.PlatformNavigatorController)pane.GetNavigatorController()).SelectNode(board);

            var provider = (torneTec.PlatformManagement.FeatureProvider.UpdateFirmwareProvider4)host.GetFeature("UpdateFirmwareProvider");
            var view = (torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware.UpdateFirmwareControl)provider.Control;
            Console.WriteLine("archive: " + Path.GetFileName(provider.CurrentArchiveName));
            view.Rows.ToList().ForEach(Console.WriteLine);
            if (repair)
            {
                host.CommandManager.Execute((int)torneTec.InterfaceDefinitions.PlatformManagement.CommandId.FirmwareRepairMode);
            }

            provider.UpdateFirmware(null, null);
            view.Refresh();
            Console.WriteLine("after the update:");
            view.Rows.ToList().ForEach(Console.WriteLine);
            Console.WriteLine("firmware on " + platformName + ": " + string.Join(", ", platform.ReadFirmwareInventory().Select(f => f.Key + " " + f.Value)));
            Console.WriteLine("transactions: " + string.Join("; ", host.TransactionLog));
            return view.Rows.Any(r => r.Contains("(Failed)")) ? 1 : 0;
        }

        /// <summary>The user picks "Rename" on the platform's node and types the new name into the rename dialog.</summary>
        public static void Rename(FeatureManager host, string platform, string newName)
        {
            host.PlatformObjectManager.SelectedPlatformName = platform;
            EventHandler answer = (s, e) =>
            {
                var dlg = System.Windows.Forms.Application.OpenForms.OfType<torneTec.PlatformManagement.FeatureProvider.RenamePlatform>().FirstOrDefault();
                if (dlg != null)
                {
                    dlg.NewPlatformName = newName;
                    dlg.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            };
            System.Windows.Forms.Application.Idle += answer;
            object p1 = null, p2 = null, p3 = null, p4 = null;
            ((IMenuEntryCallback)host.GetFeature("RenamePlatformProvider")).HandleMenuEntry(null, "Platform", 0, 601, ref p1, ref p2, ref p3, ref p4);
            System.Windows.Forms.Application.Idle -= answer;
        }

        /// <summary>The host's windows: each title, then the node texts of the tree in it, indented by level.</summary>
        public static System.Collections.Generic.List<string> NavigatorLines(FeatureManager host)
        {
            var lines = new System.Collections.Generic.List<string>();
            foreach (var window in host.Windows.Values)
            {
                lines.Add("window: " + window.Text);
                lines.AddRange(TreeLines(window));
            }

            return lines;
        }

        /// <summary>The node texts of the navigator's tree in the window, indented by level.</summary>
        private static System.Collections.Generic.List<string> TreeLines(System.Windows.Forms.Control window)
        {
            var lines = new System.Collections.Generic.List<string>();
            foreach (System.Windows.Forms.Control c in window.Controls)
            {
                if (c is System.Windows.Forms.TreeView tree)
                {
                    Add(tree.Nodes);
                }
                else
                {
                    lines.AddRange(TreeLines(c));
                }
            }

            return lines;

            void Add(System.Windows.Forms.TreeNodeCollection nodes)
            {
                foreach (System.Windows.Forms.TreeNode n in nodes)
                {
                    lines.Add(new string(' ', 2 * n.Level) + n.Text);
                    Add(n.Nodes);
                }
            }
        }

        private static string State(FeatureManager host, int id)
        {
            var state = host.CommandManager.GetState(id);
            return state == null ? "no target" : "enabled " + state.Item1 + ", checked " + state.Item2;
        }
    }
}
