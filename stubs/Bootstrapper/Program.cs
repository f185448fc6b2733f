// Stand-in for a product's Bootstrapper.exe, the setup engine of one product that a bootstrapper
// custom action starts as a cascaded setup. It checks its command line (one mode of --install,
// --modify, --repair, --uninstall, each optionally followed by a main product code; --searchpath=<dir>
// and --msisearchpath=<dir>, which must exist; the flags --all, --cascaded, --deletefolder,
// --ignorependingreboot, --nogui, --verbose), appends the run to Bootstrapper.log beside itself and
// returns 0, 1603 when a search path is missing, or 87 for an invalid command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BootstrapperStandIn
{
    public static class Program
    {
        private const int ErrorInvalidParameter = 87;
        private const int ErrorInstallFailure = 1603;

        private static readonly string[] Modes = { "--install", "--modify", "--repair", "--uninstall" };
        private static readonly string[] Flags = { "--all", "--cascaded", "--deletefolder", "--ignorependingreboot", "--nogui", "--verbose" };
        private static readonly string[] PathSwitches = { "--searchpath=", "--msisearchpath=" };

        public static int Main(string[] args)
        {
            var searchPaths = new List<string>();
            var given = new List<string>();
            foreach (string arg in args)
            {
                string pathSwitch = PathSwitches.FirstOrDefault(p => arg.StartsWith(p, StringComparison.Ordinal));
                if (pathSwitch != null)
                {
                    searchPaths.Add(arg.Substring(pathSwitch.Length));
                }
                else if (arg.StartsWith("{", StringComparison.Ordinal) && given.Count > 0 && Modes.Contains(given[given.Count - 1]))
                {
                    // the main product code of the mode
                }
                else if (!Modes.Contains(arg) && !Flags.Contains(arg))
                {
                    return Finish(ErrorInvalidParameter, "invalid command line parameter <" + arg + ">");
                }
                given.Add(arg);
            }
            List<string> modes = Modes.Where(given.Contains).ToList();
            if (modes.Count != 1)
            {
                return Finish(ErrorInvalidParameter, "exactly one of " + string.Join(", ", Modes) + " is needed");
            }
            foreach (string searchPath in searchPaths.Where(p => !Directory.Exists(p)))
            {
                return Finish(ErrorInstallFailure, "search path <" + searchPath + "> not found");
            }
            return Finish(0, modes[0].Substring(2) + " done, switches: " + string.Join(" ", given));
        }

        private static int Finish(int exitCode, string text)
        {
            string line = "Bootstrapper: " + text + " (exit code " + exitCode + ")";
            Console.WriteLine(line);
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bootstrapper.log");
            File.AppendAllText(log, DateTime.Now.ToString("s") + " " + line + Environment.NewLine);
            return exitCode;
        }
    }
}
