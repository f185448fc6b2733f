using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FeatureManagerStandIn;
using torneTec.Common.Configuration;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using PlatformStandIn;
using torneTec.PlatformManagement.Dialogs;
using torneTec.PlatformManagement.FeatureProvider;

namespace torneTec.Examples
{
    /// <summary>
    /// J4 register and recent hardware, with the features of examples/002/recenthw.xml:
    /// `register NAME TYPE [IP]`: the user chooses "Register Platform" and gives the platform in the dialog;
    /// `recenthw IMPORTFILE EXPORTFILE`: the user opens "Manage Recent Hardware", imports IMPORTFILE and closes with OK,
    /// then opens it again and exports to EXPORTFILE;
    /// `flightrecorder PLATFORM USBDIR DESTDIR` (features of examples/002/flightrecorder.xml): the platform's USB flight
    /// recorder holds the files of USBDIR; the user opens its dialog and uploads all files into DESTDIR (J5).
    /// </summary>
    public static partial class Part002
    {
        /// <summary>The host's environment: its folder for temporary files.</summary>
        public class HostEnvironment : IEnvironmentAccessor
        {
            public string InstallationSetPath => AppDomain.CurrentDomain.BaseDirectory;

            public string TempPath { get; set; } = Path.Combine(Path.GetTempPath(), "torneTec");
        }

        /// <summary>
        /// Platform management's core is given the register info server of the service provider
        /// (when that feature is loaded), the host's environment and the platform types it supports.
        /// </summary>
        public static void ConnectRecentHardware(FeatureManager host)
        {
            if (host.GetFeature("PlatformManagementServiceProvider") is PlatformManagementServiceProvider service)
            {
                var server = service.CreatePlatformRegisterInfoServer();
                server.Initialize();
                host.PlatformObjectManager.PlatformRegisterInfoServer = server;
                torneTec.Common.ServiceProvider.ServiceProvider.Instance.RegisterService(new HostEnvironment(), typeof(IEnvironmentAccessor).GUID);
                foreach (var type in new[] { "MicroAutoBox", "DS1007", "DS1202", "SCALEXIO", "MpSystem" })
                {
                    var t = (torneTec.PlatformManagement.Automation.PlatformType)Enum.Parse(typeof(torneTec.PlatformManagement.Automation.PlatformType), type);
                    host.PlatformObjectManager.SupportedPlatforms[t] = type;
                }
            }
        }

        private static int RunRecentHardware(FeatureManager host, string action, string[] args)
        {
            if (action == "register")
            {
                Register(host, args[3], args[4], args.Length > 5 ? args[5] : string.Empty);
            }
            else if (action == "flightrecorder")
            {
                var platform = (Platform)host.PlatformObjectManager.GetPlatformObject(args[3]);
                platform.FlightRecorderFolder = args[4];
                var uploaded = FlightRecorder(host, platform, dlg =>
                {
                    dlg.Model.Destination = args[5];
                    return dlg.Model.Upload(dlg.Model.Files);
                });
                Console.WriteLine("uploaded: " + string.Join(", ", uploaded.Select(Path.GetFileName)));
                return 0;
            }
            else
            {
                ManageRecentHardware(host, dlg => dlg.Model.Import(Path.GetFullPath(args[3])));
                ManageRecentHardware(host, dlg => dlg.Model.Export(Path.GetFullPath(args[4])));
                Console.WriteLine("exported: " + File.ReadAllText(args[4]));
            }

            Console.WriteLine("registered platforms: " + string.Join(", ", host.PlatformObjectManager.GetRegisteredPlatforms(p => true).Select(p => p.PoName + " (" + p.ProvidedPlatformType + ")")));
            Console.WriteLine("recent hardware: " + string.Join(", ", RecentHardware(host)));
            return 0;
        }

        /// <summary>The recent hardware entries as "name type active".</summary>
        public static IEnumerable<string> RecentHardware(FeatureManager host) =>
            host.PlatformObjectManager.PlatformRegisterInfoServer.RecentHardware.GetItems((IEnumerable<PfmPlatformType>)null, true)
                .Select(x => x.Name + " " + x.PlatformType + (x.Active ? " active" : " inactive"));

        /// <summary>The user chooses "Register Platform" and gives the platform's type, name and address in the dialog.</summary>
        public static void Register(FeatureManager host, string name, string type, string ip)
        {
            WhenShown<RegisterPlatformDialog>(dlg =>
            {
                dlg.Model.SelectedPlatformType = type;
                dlg.Model.Name = name;
                dlg.Model.IPAddress = ip;
                dlg.Register();
                if (dlg.DialogResult != DialogResult.OK)
                {
                    Console.WriteLine("not registered: " + dlg.Model.Validate());
                    dlg.DialogResult = DialogResult.Cancel;
                }
            }, () => host.CommandManager.Execute(41018));
        }

        /// <summary>The user opens "Manage Recent Hardware" (the old or the new dialog), does what is given in the dialog and closes it with OK.</summary>
        public static void ManageRecentHardware(FeatureManager host, Action<torneTec.PlatformManagement.ControlLibrary.ManageRecentPlatformConfigurationView> user)
        {
            WhenShown<torneTec.PlatformManagement.ControlLibrary.ManageRecentPlatformConfigurationView>(dlg =>
            {
                user(dlg);
                dlg.DialogResult = DialogResult.OK;
            }, () => host.CommandManager.Execute((int)CommandId.RECENT_HW_DLG_CMDID_MANAGE_RECENT_HW));
        }

        /// <summary>The user picks "USB Flight Recorder" on the platform's node and acts in the dialog; gives what the user's action gave.</summary>
        public static IList<string> FlightRecorder(FeatureManager host, Platform platform, Func<torneTec.PlatformManagement.Dialogs.FlightRecorder.FlightRecorderDialog, IList<string>> user)
        {
            IList<string> result = new List<string>();
            WhenShown<torneTec.PlatformManagement.Dialogs.FlightRecorder.FlightRecorderDialog>(dlg =>
            {
                result = user(dlg);
                dlg.DialogResult = DialogResult.OK;
            }, () =>
            {
                object p1 = null, p2 = platform, p3 = null, p4 = null;
                ((IMenuEntryCallback)host.GetFeature("FlightRecorderProvider")).HandleMenuEntry(platform, platform.PoName, 14, 0, ref p1, ref p2, ref p3, ref p4);
            });
            return result;
        }

        /// <summary>Runs the command; once its dialog of type T (the one <paramref name="which"/> picks, if given) is shown, the user acts in it.</summary>
        public static void WhenShown<T>(Action<T> user, Action command, Func<T, bool> which = null) where T : Form
        {
            bool done = false;
            EventHandler answer = (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => which == null || which(f));
                if (dlg != null && !done)
                {
                    done = true;
                    user(dlg);
                }
            };
            Application.Idle += answer;
            try
            {
                command();
            }
            finally
            {
                Application.Idle -= answer;
            }
        }
    }
}
