// Stand-in for a product's Bootstrapper.exe, the setup engine of one product. A bootstrapper custom
// action starts it as a cascaded setup (part 019), and the master setup (part 037) starts it for each
// product to install, modify, repair or uninstall it. It checks its command line: one mode of
// --install, --modify, --repair, --uninstall, each optionally followed by the instance's product code
// (--load <config> alone means install, and the configuration names the product code);
// --searchpath=<dir> and --msisearchpath=<dir>, which must exist; --pipe1/--pipe2 <handles>,
// --logfolder <dir>; the flags --all, --cascaded, --deletefolder, --ignorependingreboot, --nogui,
// --verbose. It answers the master setup's start handshake and reports its progress on the pipes when
// it can open them, keeps the product's Add/Remove-Programs entry (HKLM ...\Uninstall\{instance}):
// written on install/modify/repair, removed on uninstall, and appends the run to Bootstrapper.log
// beside itself. An install, modify or repair of a package whose MSI sets REBOOT=Force records the
// reboot it needs, as the product bootstrappers do (HKLM SOFTWARE\torneTec\Tools\Install, value
// RebootRequired = the time the system started). It returns 0, 1603 when a search path is missing, or
// 87 for an invalid command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.Win32;

namespace BootstrapperStandIn
{
    public static class Program
    {
        private const int ErrorInvalidParameter = 87;
        private const int ErrorInstallFailure = 1603;
        private const string UninstallKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\";

        private static readonly string[] Modes = { "--install", "--modify", "--repair", "--uninstall" };
        private static readonly string[] Flags = { "--all", "--cascaded", "--deletefolder", "--ignorependingreboot", "--nogui", "--verbose" };
        private static readonly string[] PathSwitches = { "--searchpath=", "--msisearchpath=" };

        public static int Main(string[] args)
        {
            var searchPaths = new List<string>();
            var given = new List<string>();
            var values = new Dictionary<string, string>();
            string instance = null;
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                string pathSwitch = PathSwitches.FirstOrDefault(p => arg.StartsWith(p, StringComparison.OrdinalIgnoreCase));
                if (pathSwitch != null)
                {
                    searchPaths.Add(arg.Substring(pathSwitch.Length).Trim('"'));
                }
                else if (arg == "--load" || arg == "--pipe1" || arg == "--pipe2" || arg == "--logfolder")
                {
                    values[arg] = i + 1 < args.Length ? args[++i].Trim('"') : null;
                }
                else if (Modes.Contains(arg))
                {
                    if (i + 1 < args.Length && !args[i + 1].StartsWith("--", StringComparison.Ordinal))
                    {
                        instance = args[++i].Trim('"');
                    }
                }
                else if (!Flags.Contains(arg))
                {
                    return Finish(ErrorInvalidParameter, "invalid command line parameter <" + arg + ">");
                }
                given.Add(arg);
            }
            values.TryGetValue("--load", out string load);
            List<string> modes = Modes.Where(given.Contains).ToList();
            if (modes.Count == 0 && load != null)
            {
                modes.Add("--install");
            }
            if (modes.Count != 1)
            {
                return Finish(ErrorInvalidParameter, "exactly one of " + string.Join(", ", Modes) + " is needed");
            }
            foreach (string searchPath in searchPaths.Where(p => !Directory.Exists(p)))
            {
                return Finish(ErrorInstallFailure, "search path <" + searchPath + "> not found");
            }
            string action = modes[0].Substring(2);
            if (instance == null && load != null && File.Exists(load))
            {
                // The install configuration names the instance's product code (braced or not).
                Match m = Regex.Match(File.ReadAllText(load), @"\{?([0-9A-Fa-f]{8}(-[0-9A-Fa-f]{4}){3}-[0-9A-Fa-f]{12})\}?");
                instance = m.Success ? "{" + m.Groups[1].Value.ToUpperInvariant() + "}" : null;
            }

            values.TryGetValue("--pipe1", out string pipeOut);
            values.TryGetValue("--pipe2", out string pipeIn);
            StreamWriter progress = OpenProgress(pipeOut, pipeIn);
            Send(progress, "SYNCFromBootStrapper");
            Send(progress, "100#BootStrapper#" + action + " " + instance);
            if (instance != null)
            {
                if (action == "uninstall")
                {
                    Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + instance, false);
                }
                else
                {
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(UninstallKey + instance))
                    {
                        string exe = System.Reflection.Assembly.GetExecutingAssembly().Location;
                        // As the product bootstrappers write it: the path unquoted, as the master
                        // setup cuts it out up to "BootStrapper.exe".
                        key.SetValue("UninstallString", exe + " --uninstall \"" + instance + "\"");
                        key.SetValue("ModifyPath", exe + " --modify \"" + instance + "\"");
                    }
                    string msiSearchPath = args.Where(a => a.StartsWith("--msisearchpath=", StringComparison.OrdinalIgnoreCase)).Select(a => a.Substring(16).Trim('"')).FirstOrDefault();
                    if (msiSearchPath != null && Directory.GetFiles(msiSearchPath, "*.msi").Any(RebootForced))
                    {
                        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\torneTec\Tools\Install"))
                        {
                            key.SetValue("RebootRequired", DateTime.UtcNow.AddMilliseconds(-(uint)Environment.TickCount).ToString("o"));
                        }
                        Console.WriteLine("Bootstrapper: reboot required");
                    }
                }
            }
            Send(progress, "1000#BootStrapper#" + action + " done");
            progress?.Dispose();
            return Finish(0, action + " done, switches: " + string.Join(" ", given));
        }

        /// <summary>True when the package's Property table sets REBOOT to Force.</summary>
        private static bool RebootForced(string msi)
        {
            return XDocument.Load(msi).Descendants("Table").Where(t => (string)t.Attribute("Name") == "Property")
                .SelectMany(t => t.Elements("Row")).Any(r => r.Elements("Field").Select(f => f.Value).SequenceEqual(new[] { "REBOOT", "Force" }));
        }

        private static StreamWriter OpenProgress(string pipeOut, string pipeIn)
        {
            try
            {
                if (pipeIn != null)
                {
                    using (var fromMaster = new AnonymousPipeClientStream(PipeDirection.In, pipeIn))
                    using (var reader = new StreamReader(fromMaster))
                    {
                        reader.ReadToEnd();
                    }
                }
                return pipeOut == null ? null : new StreamWriter(new AnonymousPipeClientStream(PipeDirection.Out, pipeOut)) { AutoFlush = true };
            }
            catch (Exception e)
            {
                // The handles are not inherited where the runtime does not pass them on (Mono).
                Console.WriteLine("Bootstrapper: no progress pipe ({0})", e.Message);
                return null;
            }
        }

        private static void Send(StreamWriter progress, string line)
        {
            progress?.WriteLine(line);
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
