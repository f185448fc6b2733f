using System.Linq;
using torneTec.SetupGen.PreMastersetup.Core.CmdLine;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// The command line of torneTec Setup as read once at startup.
    /// </summary>
    public class PreBsCmdLineStates
    {
        public PreBsCmdLineStates(string[] args, string setupExecutable)
        {
            Arguments = args;
            SetupExecutable = setupExecutable;
            Help = args.Contains(CmdLineArgs.HelpParam);
            NoGui = args.Contains(CmdLineArgs.NoGuiParam);
            Install = args.Contains(CmdLineArgs.InstallParam);
            Modify = args.Contains(CmdLineArgs.ModifyParam);
            Repair = args.Contains(CmdLineArgs.RepairParam);
            UnInstall = args.Contains(CmdLineArgs.UnInstallParam);
            IgnorePendingReboot = args.Contains(CmdLineArgs.CmdIgnorePendingReboot);
        }

        public string[] Arguments { get; }
        public string SetupExecutable { get; }
        public bool Help { get; }
        public bool NoGui { get; }
        public bool Install { get; }
        public bool Modify { get; }
        public bool Repair { get; }
        public bool UnInstall { get; }

        /// <summary>Set by the switch, or later when the user chooses to ignore a pending restart.</summary>
        public bool IgnorePendingReboot { get; set; }

        /// <summary>Number of action switches given; more than one cannot be carried out.</summary>
        public int ActionCount => new[] { Install, Modify, Repair, UnInstall }.Count(s => s);

        /// <summary>
        /// The arguments for the master setup: all but the switches that only torneTec Setup knows.
        /// </summary>
        public string GenerateMasterSetupArguments()
        {
            return Join(Arguments.Where(a => a != CmdLineArgs.NoGuiParam && a != CmdLineArgs.HelpParam));
        }

        /// <summary>
        /// The command that starts torneTec Setup again with the same arguments. Empty when setup runs
        /// from a network path, which is not reachable yet when Windows runs RunOnce entries.
        /// </summary>
        public string GenerateRunOnceStringForRegistry()
        {
            if (string.IsNullOrEmpty(SetupExecutable) || SetupExecutable.StartsWith(@"\\"))
            {
                return string.Empty;
            }

            return ("\"" + SetupExecutable + "\" " + Join(Arguments)).Trim();
        }

        private static string Join(System.Collections.Generic.IEnumerable<string> args)
        {
            return string.Join(" ", args.Select(a => a.Contains(" ") ? "\"" + a + "\"" : a));
        }
    }
}
