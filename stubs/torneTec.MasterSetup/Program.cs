// Stand-in for torneTec.MasterSetup.exe, the torneTec Master Setup that Setup.exe starts from the
// setup image. It checks its command line against the master setup's switches, reports the mode
// it would run in, appends that to the master setup log and returns 0, or 87 for an invalid
// command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace torneTec.MasterSetup
{
    public static class Program
    {
        private const int ErrorInvalidParameter = 87;

        private static readonly string[] Flags =
        {
            "--install", "--uninstall", "--modify", "--repair", "--verbose", "--configonly", "--noreboot",
            "--ignorependingreboot", "--multiinstance", "--showprogress", "--test"
        };

        private static readonly string[] ValueSwitches = { "--dvdroot", "--load", "--logfolder", "--progressfile" };

        private static readonly string[] Modes = { "--install", "--uninstall", "--modify", "--repair" };

        public static int Main(string[] args)
        {
            var given = new List<string>();
            for (var i = 0; i < args.Length; i++)
            {
                if (ValueSwitches.Contains(args[i]) && i + 1 < args.Length)
                {
                    given.Add(args[i] + " " + args[++i]);
                }
                else if (Flags.Contains(args[i]))
                {
                    given.Add(args[i]);
                }
                else
                {
                    Console.Error.WriteLine("torneTec Master Setup: invalid command line parameter <" + args[i] + ">");
                    return ErrorInvalidParameter;
                }
            }

            var modes = Modes.Where(args.Contains).ToList();
            if (modes.Count > 1)
            {
                Console.Error.WriteLine("torneTec Master Setup: only one of " + string.Join(", ", Modes) + " can be given");
                return ErrorInvalidParameter;
            }

            var line = "torneTec Master Setup: " + (modes.Count == 0 ? "interactive" : modes[0].Substring(2)) + " mode, switches: "
                       + (given.Count == 0 ? "none" : string.Join(" ", given));
            Console.WriteLine(line);

            var logFolder = Path.Combine(Path.GetTempPath(), "torneTecMainSetup");
            Directory.CreateDirectory(logFolder);
            File.AppendAllText(Path.Combine(logFolder, "torneTec_MainSetup.log"), DateTime.Now + " " + line + Environment.NewLine);
            return 0;
        }
    }
}
