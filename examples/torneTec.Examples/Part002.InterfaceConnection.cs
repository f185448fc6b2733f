using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Dialogs;
using torneTec.PlatformManagement.FeatureProvider;

namespace torneTec.Examples
{
    /// <summary>
    /// `refresh [COMMAND]` (features of examples/002/refresh.xml): the user picks "Refresh Interface Connections"
    /// (41031, the default), "Refresh Platform Management" (41016) or "Clear System" (41049); prints what the platforms
    /// were searched on and the transactions, e.g.
    /// `002 examples/002/refresh.xml examples/002/platforms.xml refresh 41031`;
    /// `processornames RECENTHW PLATFORM NAME...` (features of examples/002/processornames.xml, xvfb-run): the recent
    /// hardware of the service is RECENTHW; the user picks "Edit Processor Names..." on PLATFORM, types the NAMEs
    /// into the dialog's rows and closes it with OK; prints the processor names registered afterwards, e.g.
    /// `002 examples/002/processornames.xml examples/002/processornames-platforms.xml processornames examples/002/processornames-recenthw.xml Rig1 Main Io Aux`.
    /// </summary>
    public static partial class Part002
    {
        private static int RunInterfaceConnection(FeatureManager host, string action, string[] args)
        {
            if (action == "refresh")
            {
                var provider = (RefreshInterfaceConnectionProvider)host.GetFeature("RefreshInterfaceConnectionProvider");
                provider.InterfaceConnectionsRefreshed += (s, e) => Console.WriteLine("refreshed: " + string.Join(", ", e.ConnectionTypes));
                bool done = host.CommandManager.Execute(args.Length > 3 ? int.Parse(args[3]) : 41031);
                foreach (var name in host.PlatformObjectManager.Names.ToList())
                {
                    var platform = (Platform)host.PlatformObjectManager.GetPlatformObject(name);
                    Console.WriteLine(name + " searched on: " + string.Join(", ", platform.SearchedConnections));
                }

                Console.WriteLine("platforms: " + string.Join(", ", host.PlatformObjectManager.Names));
                Console.WriteLine("transactions: " + string.Join("; ", host.TransactionLog));
                return done ? 0 : 1;
            }

            EditProcessorNames(host, args[3], args[4], args.Skip(5).ToArray()).ForEach(Console.WriteLine);
            Console.WriteLine("transactions: " + string.Join("; ", host.TransactionLog));
            return 0;
        }

        /// <summary>
        /// The service keeps the recent hardware of the file; the user picks "Edit Processor Names..." on the
        /// platform, types the names into the dialog's rows and closes it with OK. The dialog's rows and the
        /// processor names registered afterwards.
        /// </summary>
        public static List<string> EditProcessorNames(FeatureManager host, string recentHardware, string platform, params string[] names)
        {
            var lines = new List<string>();
            var server = UseRecentHardware(host, recentHardware);

            var queue = new Queue<string>(names);
            EventHandler user = (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<ProcessorNameEditingDlg>().FirstOrDefault();
                if (dlg != null && dlg.Visible)
                {
                    foreach (DataGridViewRow row in dlg.Grid.Rows)
                    {
                        row.Cells[2].Value = queue.Count > 0 ? queue.Dequeue() : row.Cells[2].Value;
                        lines.Add("row: " + string.Join(" | ", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                    }

                    dlg.OkButton.PerformClick();
                    if (dlg.Visible)
                    {
                        lines.Add("names refused");
                        dlg.Close();
                    }
                }
            };
            Application.Idle += user;
            var platformObject = (Platform)host.PlatformObjectManager.GetPlatformObject(platform);
            ((IContextMenuCallback)host.GetFeature("ProcessorNameEditingProvider")).InvokeMenuCommand(platformObject.Root.Source, 0x11);
            Application.Idle -= user;

            var registered = server.RegisteredPlatforms.First(p => p.Name == platform);
            foreach (var unit in registered.Children)
            {
                lines.Add(unit.Name + ": " + string.Join(", ", unit.Configuration.Select(c => c.Key + " = " + c.Value)));
            }

            return lines;
        }

        /// <summary>The service keeps the recent hardware of the file; platform management reads it through a new register info server.</summary>
        public static torneTec.PlatformManagement.Foundation.PlatformRegisterInfoServerBase UseRecentHardware(FeatureManager host, string recentHardware)
        {
            new torneTec.PlatformManagement.Service.Grpc.RecentHardwareManagerAccess(new torneTec.PlatformManagement.Service.Grpc.ClientInfo(), 30).Deserialize(recentHardware);
            var server = ((PlatformManagementServiceProvider)host.GetFeature("PlatformManagementServiceProvider")).CreatePlatformRegisterInfoServer();
            server.Initialize();
            host.PlatformObjectManager.PlatformRegisterInfoServer = server;

            // The platforms registered with platform management are the registered ones of their recent hardware entries.
            server.AddRegisterInfo(server.RecentHardware.GetItems(null, true).Where(i => host.PlatformObjectManager.GetPlatformObject(i.Name) != null).ToList(), false);
            return server;
        }
    }
}
