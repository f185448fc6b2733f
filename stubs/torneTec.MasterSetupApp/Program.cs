// Stand-in for the WPF master setup application (the program ARP's maintenance entry and Setup.exe
// start), which hosts the session engine (part 037) and its view model (part 039). It does what
// the application does around its pages, without windows: signals the session start, runs
// StartUp, the pending-reboot check and MasterSetupMain, announces the loaded session, then takes
// the pages' path through the DialogConnector (run mode, unattended selection, navigation,
// summary, Start) and waits for the end of the installation sequence; a reboot asked for during
// it is done at exit (here: reported), as are the removal of the release's ARP entry and of the
// application itself after an uninstall. Where the runtime cannot tell the Windows folders (Mono),
// the target-system description TargetSystem.xml beside the application is used.
using System;
using System.IO;
using System.Threading;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Serialization;
using torneTec.SetupGen.MasterSetup.DialogConfiguration;
using torneTec.SetupGen.MasterSetup.DialogConfiguration.Export;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Main.Session;

namespace torneTec.MasterSetupApp
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Logger.Instance.InitWithLayout(Modes.Console, null, "torneTec_MainSetup", null, System.Text.Encoding.UTF8, null,
                "${level:uppercase=true:padding=-5:fixedLength=true} ${message}");
            Logger.Instance.SetLogLevel(Modes.Console, LoggingLevel.Warning);

            string targetSystem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TargetSystem.xml");
            if (File.Exists(targetSystem))
            {
                DsTargetSystemInformations.Instance = DsEntitySerialization.DeSerializeEntity<DsTargetSystemInformations>(targetSystem);
            }

            MasterSetupSession session = MasterSetupSession.Instance;
            IDialogConnector connector = DialogConnector.Obj;
            var finished = new ManualResetEvent(false);
            bool rebootRequired = false;
            connector.InstallationStepDescriptionChanged += (s, e) => Console.WriteLine("progress: " + e.Value);
            connector.InstallationFinished += (s, e) =>
            {
                Console.WriteLine("installation finished: " + e.Value);
                connector.FinishState = (torneTec.SetupGen.MasterSetup.Base.Enums.FinishStateEnum)e.Value;
                finished.Set();
            };
            session.InstallationRebootRequired += (s, e) => rebootRequired = true;

            MasterSetupSession.AutoResetEvent.Set();
            int startUp = session.StartUp();
            Console.WriteLine("start-up: {0} (session state {1})", startUp, session.SessionState);
            if (startUp < 0)
            {
                session.TriggerRaiseInstallSessionLoadedCancelled();
                return 1;
            }
            if (session.EvaluatePendingRestart())
            {
                Console.WriteLine("a pending reboot stops the setup");
                session.TriggerRaiseInstallSessionLoadedCancelled();
                return 3;
            }
            if (!session.MasterSetupMain())
            {
                Console.WriteLine("the session could not be initialized");
                session.TriggerRaiseInstallSessionLoadedCancelled();
                return 1;
            }
            session.TriggerRaiseInstallSessionLoaded();
            Console.WriteLine("run mode: {0}", connector.RunMode);

            connector.SelectProductsByUnattendedData();
            connector.UpdateNavigationConfiguration();
            foreach (DialogNavigationElement page in connector.NavigationConfiguration)
            {
                Console.WriteLine("page: {0} ({1})", page.Name, page.Path);
            }
            Console.WriteLine("summary:");
            Console.WriteLine(connector.Summary);

            connector.Start();
            if (!connector.InstallationStarted || !finished.WaitOne(TimeSpan.FromMinutes(5)))
            {
                Console.WriteLine("the installation did not finish");
            }
            Console.WriteLine("finish state: {0}, errors: {1}", connector.FinishState, DsErrorState.ErrorCount);
            if (connector.RebootSystemOnAppExit || rebootRequired)
            {
                Console.WriteLine("reboot on exit (required by an installer: {0}, asked for: {1})", rebootRequired, connector.RebootSystemOnAppExit);
            }
            // At its exit the application removes the release's ARP entry and itself when the
            // session allows it (after a complete uninstall).
            if (session.CanUninstallMasterSetupAtFinish)
            {
                Console.WriteLine("release ARP entry removed: {0}", session.RemoveReleaseArp());
                Console.WriteLine("master setup uninstalled: {0}", session.UninstallMasterSetup());
            }
            return DsErrorState.ErrorCount == 0 ? 0 : 2;
        }
    }
}
