// Stand-in for a product's BootStrapper.exe, which the master setup (part 037) starts for each
// product to install, modify, repair or uninstall it. It reads its command line (--load <config>,
// --modify {instance}, --repair {instance}, --uninstall {instance}, --pipe1/--pipe2 <handles>),
// answers the master setup's start handshake and reports its progress on the pipes when it can
// open them, keeps the product's Add/Remove-Programs entry (HKLM ...\Uninstall\{instance}): written
// on install/modify/repair, removed on uninstall, and appends the action to BootStrapper.log in
// the master setup's temp folder. Exit code 0, or 87 for a command line it does not understand.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace torneTec.ProductBootStrapper
{
    public static class Program
    {
        private const string UninstallKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\";

        public static int Main(string[] args)
        {
            string action = null;
            string instance = null;
            string pipeOut = null;
            string pipeIn = null;
            string load = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--install":
                    case "--modify":
                    case "--repair":
                    case "--uninstall":
                        action = args[i].Substring(2);
                        if (i + 1 < args.Length && !args[i + 1].StartsWith("--"))
                        {
                            instance = args[++i].Trim('"');
                        }
                        break;
                    case "--load":
                        load = i + 1 < args.Length ? args[++i].Trim('"') : null;
                        break;
                    case "--pipe1":
                        pipeOut = i + 1 < args.Length ? args[++i] : null;
                        break;
                    case "--pipe2":
                        pipeIn = i + 1 < args.Length ? args[++i] : null;
                        break;
                    default:
                        // --msisearchPath="...", --searchPath="...", --logfolder <dir>, --verbose
                        if (args[i] == "--logfolder" && i + 1 < args.Length)
                        {
                            i++;
                        }
                        break;
                }
            }
            if (action == null && load != null)
            {
                action = "install";
            }
            if (action == null)
            {
                Console.Error.WriteLine("BootStrapper: no action given");
                return 87;
            }
            if (instance == null && load != null && File.Exists(load))
            {
                // The install configuration names the instance's product code.
                Match m = Regex.Match(File.ReadAllText(load), @"\{[0-9A-Fa-f\-]{36}\}");
                instance = m.Success ? m.Value.ToUpperInvariant() : null;
            }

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
                        key.SetValue("UninstallString", "\"" + exe + "\" --uninstall \"" + instance + "\"");
                        key.SetValue("ModifyPath", "\"" + exe + "\" --modify \"" + instance + "\"");
                    }
                }
            }
            Send(progress, "1000#BootStrapper#" + action + " done");
            progress?.Dispose();

            string logFolder = Path.Combine(Path.GetTempPath(), "torneTecMainSetup");
            Directory.CreateDirectory(logFolder);
            File.AppendAllText(Path.Combine(logFolder, "BootStrapper.log"),
                DateTime.Now.ToString("s") + " " + action + " " + instance + Environment.NewLine);
            Console.WriteLine("BootStrapper: {0} {1}", action, instance);
            return 0;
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
                Console.WriteLine("BootStrapper: no progress pipe ({0})", e.Message);
                return null;
            }
        }

        private static void Send(StreamWriter progress, string line)
        {
            progress?.WriteLine(line);
        }
    }
}
