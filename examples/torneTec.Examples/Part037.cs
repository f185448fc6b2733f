using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Microsoft.Win32;

using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core;
using torneTec.SetupGen.MasterSetup.Base.CmdLine;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Serialization;
using torneTec.SetupGen.MasterSetup.Main.Session;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the master setup application's part for 037. With switches only, hands its command line
    /// to MsCmdLineArgs (once per process) and checks the switch combination as the session does.
    /// With "session", does what the installation of a release leaves on the machine and what ARP's
    /// maintenance entry does: the master setup application (stand-in, hosting 037 and 039) lies in
    /// the common files' torneTec\Setup\&lt;DvdId&gt; folder beside the saved InstallSessionData.xml, each
    /// product of the session is installed with its BootStrapper.exe (stand-in), and the application
    /// is started from there with the switches given (--uninstall, --repair, --modify, --load ...),
    /// so its StartUp finds the maintenance session. With "install", runs the first installation of
    /// a release from its media, begun behind the media's signature check (see Install).
    /// </summary>
    public static class Part037
    {
        public static int Run(string[] args)
        {
            if (args.Length > 0 && args[0] == "session")
            {
                return Session(args[1], args[2], args.Skip(3).ToArray(), Console.Out);
            }
            if (args.Length > 0 && args[0] == "run")
            {
                UseWpfStandIns();
                return RunSequence(args[1], args[2], (InstallStateEnum)Enum.Parse(typeof(InstallStateEnum), args[3], true), args.Skip(4).ToArray());
            }
            if (args.Length > 0 && args[0] == "install")
            {
                UseWpfStandIns();
                return Install(args[1], args[2], args[3], Console.Out);
            }
            bool parsed = MsCmdLineArgs.ParseCommandLine(args, false);
            Console.WriteLine("parsed: {0}", parsed);
            if (!parsed)
            {
                return 2;
            }
            foreach (KeyValuePair<string, string> param in MsCmdLineArgs.CmdParams)
            {
                Console.WriteLine("{0} = {1}", param.Key, param.Value);
            }
            MsCmdLineStates.Install = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdInstall] != MsCmdLineArgs.DefaultFalseString;
            MsCmdLineStates.Modify = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdModify] != MsCmdLineArgs.DefaultFalseString;
            MsCmdLineStates.Repair = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdRepair] != MsCmdLineArgs.DefaultFalseString;
            MsCmdLineStates.Uninstall = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdUnInstall] != MsCmdLineArgs.DefaultFalseString;
            MsCmdLineStates.Dvdroot = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdDvdRoot];
            Console.WriteLine("combination valid: {0}", MsCmdLineStates.VerifyCmdLine());
            return 0;
        }

        /// <summary>
        /// Lays out the installed release of the saved session on the machine described by the
        /// target-system file and runs the master setup application there with the switches.
        /// Returns the application's exit code; its output goes to <paramref name="output"/>.
        /// </summary>
        public static int Session(string sessionFile, string targetSystemFile, string[] switches, TextWriter output)
        {
            var target = DsEntitySerialization.DeSerializeEntity<DsTargetSystemInformations>(targetSystemFile);
            var session = DsEntitySerialization.DeSerializeEntity<DsInstallSession>(sessionFile);
            string setupRoot = Path.Combine(target.CommonProgramFilesFolderPathX86, "torneTec", "Setup");
            string appDir = Path.Combine(setupRoot, session.DsReleaseDvd.DsReleaseDvDConfig.DvdId);
            Directory.CreateDirectory(appDir);

            // The application with its assemblies, the WPF stand-ins it needs under Mono, the
            // saved session and the target-system description.
            string binDir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in AppFiles(binDir))
            {
                File.Copy(file, Path.Combine(appDir, Path.GetFileName(file)), true);
            }
            foreach (string file in Directory.GetFiles(Path.Combine(binDir, "wpf"), "*.dll"))
            {
                File.Copy(file, Path.Combine(appDir, Path.GetFileName(file)), true);
            }
            File.Copy(sessionFile, Path.Combine(appDir, "InstallSessionData.xml"), true);
            File.Copy(targetSystemFile, Path.Combine(appDir, "TargetSystem.xml"), true);
            // The list of programs that must not run during the setup and the release's resources
            // (readme, help, EULAs) ship with the application.
            string sampleDir = Path.GetDirectoryName(Path.GetFullPath(sessionFile));
            File.Copy(Path.Combine(sampleDir, "ExecutableList.xml"), Path.Combine(appDir, "ExecutableList.xml"), true);
            string resources = Path.Combine(appDir, session.DsReleaseDvd.DsReleaseDvDConfig.ResourcesFolder);
            Directory.CreateDirectory(resources);
            foreach (string file in Directory.GetFiles(Path.Combine(sampleDir, session.DsReleaseDvd.DsReleaseDvDConfig.ResourcesFolder)))
            {
                File.Copy(file, Path.Combine(resources, Path.GetFileName(file)), true);
            }

            InstallProducts(session, setupRoot, output);

            return RunProgram(Path.Combine(appDir, "torneTec.MasterSetupApp.exe"), string.Join(" ", switches.Select(s => s.Contains(' ') ? "\"" + s + "\"" : s)), output);
        }

        /// <summary>
        /// Each product instance of the session was installed by its bootstrapper (stand-in, under
        /// the common files' torneTec\Setup\BootStrapper\&lt;instance&gt; folder), which registered
        /// itself for maintenance in ARP.
        /// </summary>
        private static void InstallProducts(DsInstallSession session, string setupRoot, TextWriter output)
        {
            string binDir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (DsProductSet set in session.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
            {
                foreach (DsProductSetInstance instance in set.DsProductSetInstances.Where(i =>
                    i.SelectionState == torneTec.SetupGen.MasterSetup.Core.Enums.SelectionStateEnum.InstalledAndNotSelected ||
                    i.SelectionState == torneTec.SetupGen.MasterSetup.Core.Enums.SelectionStateEnum.InstalledAndSelected))
                {
                    foreach (Guid mpc in instance.DsProductFeatures.Select(f => f.MainProductCode).Distinct())
                    {
                        string instanceGuid = mpc.ToString("B").ToUpper().Replace("0}", instance.InstanceId + "}");
                        string bsDir = Path.Combine(setupRoot, "BootStrapper", instanceGuid);
                        Directory.CreateDirectory(bsDir);
                        string bs = Path.Combine(bsDir, "BootStrapper.exe");
                        File.Copy(Path.Combine(binDir, "Bootstrapper.exe"), bs, true);
                        RunProgram(bs, "--install \"" + instanceGuid + "\"", output);
                        // The first run recorded the release as a reference of the instance.
                        new ArpMainEntry(instanceGuid).SetReferencedReleaseToRegistry(session.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' '));
                    }
                }
            }
            // And the release itself got its Add/Remove-Programs entry.
            torneTec.SetupGen.MasterSetup.Base.Release.ReleaseArp.CreateReleaseDvdArp(session);
        }

        /// <summary>
        /// The installation sequence of a loaded maintenance session, as the view model starts it
        /// once the user has confirmed the summary: the products' bootstrappers run for the state
        /// (Uninstall, Repair, Modify) and the session reports progress and its end. The switches
        /// (--load, relative paths) are the application's command line; at its exit the
        /// application removes the release's ARP entry and itself where the session allows it.
        /// </summary>
        public static int RunSequence(string sessionFile, string targetSystemFile, InstallStateEnum state, params string[] switches)
        {
            InitApplication(targetSystemFile);
            // The list of programs that must not run during the setup ships with the application.
            File.Copy(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(sessionFile)), "ExecutableList.xml"),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExecutableList.xml"), true);
            MasterSetupSession session = MasterSetupSession.Instance;
            session.InstallSession = DsEntitySerialization.DeSerializeEntity<DsInstallSession>(sessionFile);
            session.InstallSession.Ready = true;
            InstallProducts((DsInstallSession)session.InstallSession, Path.Combine(DsTargetSystemInformations.Instance.CommonProgramFilesFolderPathX86, "torneTec", "Setup"), Console.Out);
            session.SessionState = InstallStateEnum.Installed;
            // The command line, cached as StartUp caches it.
            if (!MsCmdLineArgs.ParseCommandLine(switches, false))
            {
                return 2;
            }
            MsCmdLineStates.LoadFileName = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdLoad];
            MsCmdLineStates.Dvdroot = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdDvdRoot];
            MsCmdLineStates.Logfolder = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdLogFolder];
            if (!MsCmdLineStates.VerifyCmdLine())
            {
                return 2;
            }
            // The maintenance run of MasterSetupMain (reads the --load file).
            if (!session.MasterSetupMaintenanceRun())
            {
                Console.WriteLine("the maintenance run failed");
                return 1;
            }
            session.InstallStepChangedBase += (s, e) => Console.WriteLine("progress: " + e.Value);
            session.InstallSequenceEndedBase += (s, e) => Console.WriteLine("sequence ended: " + e.Value);
            session.InstallationRebootRequired += (s, e) => Console.WriteLine("reboot required");
            // As the view model's Start does before it starts the sequence.
            session.RunPostInstall = true;
            bool done = session.DoInstall(state);
            Console.WriteLine("{0}: {1}", state, done);
            foreach (DsBootStrapperSession bs in session.InstallSession.DsBootStrapperSessions)
            {
                Console.WriteLine("bootstrapper session {0}: {1}, result {2}", bs.InstanceGuid.ToString("B").ToUpper(), bs.BsInstallAction, bs.InstallActionResult);
            }
            if (session.CanUninstallMasterSetupAtFinish)
            {
                Console.WriteLine("release ARP entry removed: {0}", session.RemoveReleaseArp());
                Console.WriteLine("master setup uninstalled: {0}", session.UninstallMasterSetup());
            }
            return done ? 0 : 1;
        }

        /// <summary>
        /// The first run of the master setup from a release's media, which installs the product set
        /// chosen on the selection page. The release's DVDInfo.xml must be signed with the release
        /// key, which the repository doesn't hold, and the session reads it in InitEntitiesFirstRun
        /// (new DsInstallSession); so the try begins behind that call: the session gets a new
        /// session holding the release configuration as the loader yields it once the signature has
        /// verified, and runs the rest of the first run (MasterSetupFirstRun), the selection and
        /// the installation sequence of Install as the view model starts it. The machine is the one
        /// the target-system file describes, without the release; the media is
        /// &lt;root&gt;/media, a copy of <paramref name="release"/> with each product's
        /// BootStrapper.exe (stand-in). The master setup's own copy goes to the target folder the
        /// session names (the running program's folder is copied there).
        /// </summary>
        public static int Install(string release, string targetSystemFile, string productSet, TextWriter output)
        {
            InitApplication(targetSystemFile);
            string media = Path.Combine(Path.GetDirectoryName(DsTargetSystemInformations.Instance.CommonProgramFilesFolderPathX86), "media");
            LayOutMedia(release, media);

            DsReleaseDvdConfig config = VerifiedConfig(Path.Combine(media, "MasterSetup", "DVDInfo.xml"));
            // DsReleaseDvd's constructor validates the configuration after the loader.
            List<string> errors = config.ValidateDvdConfig();
            output.WriteLine("release {0}: configuration valid: {1}", config.DvdId, errors.Count == 0);
            errors.ForEach(e => output.WriteLine("  error: " + e));
            // Nothing of the release is on the machine yet.
            var products = config.MsiSetups.Select(m => m.MainProductCode.ToString("B").ToUpper()).ToList();
            foreach (string key in products.Concat(new[] { config.DvdId }))
            {
                Registry.LocalMachine.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + key, false);
            }
            // The list of programs that must not run during the setup ships with the application.
            File.Copy(Path.Combine(media, "MasterSetup", "ExecutableList.xml"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExecutableList.xml"), true);

            // InitEntitiesFirstRun from the accepted configuration on.
            MasterSetupSession session = MasterSetupSession.Instance;
            DsBasicInformation.InitialDvdRoot = media;
            session.InstallSession = NewInstallSession(config);
            config.DsSelection.DsProductSetDefinitions.Sort();
            DsBasicInformation.DvdArpNameConverted = config.DVDARPName.Replace('\n', ' ');
            session.AllMsArpEntries = session.FindOldMasterSetupInstallations(true);
            session.UpdateMsArpEntries = session.FindOldMasterSetupInstallations(false);
            session.IsInitialized = session.InstallSession.DsReleaseDvd.InitializeProducts();
            // MasterSetupFirstRun after InitEntitiesFirstRun.
            bool ready = session.IsInitialized && session.PrepareInitialUserInput() && session.SetCompatibilityFlags()
                && session.CheckSetupLocks() && session.CheckUpdatePossible() && session.CheckStartupDirectory();
            session.PreSelectProductSets();
            // Last step of the first run: the features whose setup sets a default base folder get a fixed target folder.
            typeof(MasterSetupSession).GetMethod("SetFixedTargetDir", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(session, null);
            output.WriteLine("first run initialized: {0}", ready);
            if (!ready)
            {
                return 1;
            }

            // The selection page: the chosen set to install, the others left as they are.
            foreach (DsProductSetInstance instance in config.DsSelection.DsProductSetDefinitions
                .Where(s => s.UniqueProductSetName == productSet).SelectMany(s => s.DsProductSetInstances))
            {
                instance.UiActionState = InstallationActionStateEnum.Install;
                instance.SetSelectionState(instance, false, false);
            }
            session.InstallSequenceEndedBase += (s, e) => output.WriteLine("sequence ended: " + e.Value);
            session.InstallationRebootRequired += (s, e) => output.WriteLine("reboot required");
            session.RunPostInstall = true;
            bool done = session.DoInstall(InstallStateEnum.Install);
            output.WriteLine("Install: {0}", done);

            foreach (DsMsiSetup setup in config.MsiSetups)
            {
                string instance = setup.MainProductCode.ToString("B").ToUpper();
                string name = session.InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[setup.MainProductCode].SetupInfoXml.DisplayName;
                using (RegistryKey arp = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + instance))
                {
                    output.WriteLine("{0} {1}: {2}", name, instance, arp == null ? "not installed" : "installed, ARP entry " + arp.GetValue("UninstallString"));
                }
            }
            using (RegistryKey arp = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + config.DvdId))
            {
                output.WriteLine("release ARP entry {0}: {1}", config.DvdId, arp == null ? "none" : arp.GetValue("DisplayName") + ", " + arp.GetValue("UninstallString"));
            }
            return done ? 0 : 1;
        }

        /// <summary>
        /// The release configuration as DsReleaseDvdConfig's loader yields it once the signature has
        /// verified: the file read by the loader's XmlSerializer, the path length kept 12 below the
        /// configured one, the EULAs sorted, the session-manager flag raised by a product set that
        /// doesn't exclude it, and the product sets' instances generated (the loader's own step).
        /// </summary>
        public static DsReleaseDvdConfig VerifiedConfig(string file)
        {
            DsReleaseDvdConfig config;
            using (FileStream stream = File.OpenRead(file))
            {
                config = (DsReleaseDvdConfig)new XmlSerializer(typeof(DsReleaseDvdConfig), "http://torneTec.SetupGen.MasterSetup.Entities").Deserialize(stream);
            }
            config.MaxPathLength = (int.Parse(config.MaxPathLength) - 12).ToString();
            config.DsEulaConfigurations.Sort();
            config.SessionManagerIncluded |= config.DsSelection.DsProductSetDefinitions.Any(s => s.SessionManagerIncluded != false);
            typeof(DsReleaseDvdConfig).GetMethod("GenerateInstances", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, null);
            return config;
        }

        /// <summary>
        /// A new install session (as DsInstallSession's constructor starts it) on the release
        /// configuration given, read as the sessions are read, through their data contract.
        /// </summary>
        public static DsInstallSession NewInstallSession(DsReleaseDvdConfig config)
        {
            string xml = "<DsInstallSession xmlns=\"http://torneTec.SetupGen.MasterSetup.Entities\"><ExecutionTime>"
                + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + "</ExecutionTime><InstallSessionFinalLogDir/><DsBootStrapperSessions/>"
                + "<DsReleaseDvd><DsProductSetupsOnDvd/></DsReleaseDvd><DsUserInputProducts/><DsMasterSetupInput><DsUserInputGlobal/></DsMasterSetupInput>"
                + "<MasterSetupDvdFolderName>MasterSetup</MasterSetupDvdFolderName></DsInstallSession>";
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                var session = (DsInstallSession)new DataContractSerializer(typeof(DsInstallSession)).ReadObject(reader);
                session.DsReleaseDvd.DsReleaseDvDConfig = config;
                session.DsMasterSetupInput.DvdId = config.DvdId;
                return session;
            }
        }

        /// <summary>The release's files, with each product's bootstrapper (stand-in) beside them.</summary>
        private static void LayOutMedia(string release, string media)
        {
            if (Directory.Exists(media))
            {
                Directory.Delete(media, true);
            }
            string source = Path.GetFullPath(release);
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(media, file.Substring(source.Length).TrimStart(Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            // The session reads the media with Bootstrapper\Bootstrapper.exe and runs
            // BootStrapper\BootStrapper.exe, one file on Windows; Mono's file names keep their case.
            foreach (string product in Directory.GetDirectories(Path.Combine(media, "Products", "Common")))
            {
                foreach (string name in new[] { "Bootstrapper", "BootStrapper" })
                {
                    Directory.CreateDirectory(Path.Combine(product, name));
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bootstrapper.exe"), Path.Combine(product, name, name + ".exe"));
                }
            }
        }

        /// <summary>The application's logger (warnings and errors on the console) and the machine's folders.</summary>
        private static void InitApplication(string targetSystemFile)
        {
            Logger.Instance.InitWithLayout(Modes.Console, null, "torneTec_MainSetup", null, System.Text.Encoding.UTF8, null,
                "${level:uppercase=true:padding=-5:fixedLength=true} ${message}");
            Logger.Instance.SetLogLevel(Modes.Console, LoggingLevel.Warning);
            DsTargetSystemInformations.Instance = DsEntitySerialization.DeSerializeEntity<DsTargetSystemInformations>(targetSystemFile);
        }

        private static readonly HashSet<string> wpfStandIns = new HashSet<string>();

        /// <summary>
        /// The session and its view model are WPF code; where the runtime has no WPF (Mono), the
        /// stand-ins in the wpf folder answer for PresentationFramework and PresentationCore (or
        /// those of them named) in this process (no WPF application runs in it, so the code takes
        /// its no-window branches).
        /// </summary>
        public static void UseWpfStandIns(params string[] assemblies)
        {
            lock (wpfStandIns)
            {
                if (wpfStandIns.Count == 0)
                {
                    string wpf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wpf");
                    AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
                    {
                        string name = new AssemblyName(e.Name).Name;
                        string file = Path.Combine(wpf, name + ".dll");
                        bool standIn;
                        lock (wpfStandIns)
                        {
                            standIn = wpfStandIns.Contains(name);
                        }
                        return standIn && File.Exists(file) ? Assembly.LoadFrom(file) : null;
                    };
                }
                wpfStandIns.UnionWith(assemblies.Length > 0 ? assemblies : new[] { "PresentationFramework", "PresentationCore" });
            }
        }

        private static IEnumerable<string> AppFiles(string binDir)
        {
            var files = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var pending = new Queue<string>();
            pending.Enqueue(Path.Combine(binDir, "torneTec.MasterSetupApp.exe"));
            while (pending.Count > 0)
            {
                string file = pending.Dequeue();
                if (!File.Exists(file) || !files.Add(file))
                {
                    continue;
                }
                if (File.Exists(file + ".config"))
                {
                    files.Add(file + ".config");
                }
                foreach (AssemblyName reference in AssemblyName.GetAssemblyName(file) == null ? new AssemblyName[0] : Assembly.ReflectionOnlyLoadFrom(file).GetReferencedAssemblies())
                {
                    pending.Enqueue(Path.Combine(binDir, reference.Name + ".dll"));
                }
            }
            return files;
        }

        private static int RunProgram(string exe, string arguments, TextWriter output)
        {
            var psi = new ProcessStartInfo(exe, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(exe)
            };
            using (Process process = Process.Start(psi))
            {
                string error = null;
                var errorReader = new System.Threading.Thread(() => error = process.StandardError.ReadToEnd());
                errorReader.Start();
                output.Write(process.StandardOutput.ReadToEnd());
                process.WaitForExit();
                errorReader.Join();
                output.Write(error);
                output.WriteLine("{0} exit code {1}", Path.GetFileName(exe), process.ExitCode);
                return process.ExitCode;
            }
        }
    }
}
