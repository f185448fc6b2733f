using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace torneTec.Tests.P011
{
    /// <summary>
    /// Run folders for the FPGA build server: the sample of examples/011 copied to a temporary folder,
    /// with stubs/setup-fpga.sh pointing the server's fixed paths at the stand-ins.
    /// </summary>
    static class Fpga
    {
        public static readonly string Repo = FindRepo();
        public static readonly string Exe = new Uri(typeof(FpgaBuildServer.Server).Assembly.CodeBase).LocalPath;
        static readonly object SetupLock = new object();

        static string FindRepo()
        {
            // CodeBase, not Location: xunit runs a shadow copy of the test assembly.
            string d = Path.GetDirectoryName(new Uri(typeof(Fpga).Assembly.CodeBase).LocalPath);
            while (!File.Exists(d + "/stubs/setup-fpga.sh")) { d = Path.GetDirectoryName(d) ?? throw new DirectoryNotFoundException("stubs/setup-fpga.sh"); }
            return d;
        }

        public static Process Run(string file, string args, string dir, StringBuilder output, Dictionary<string, string> env = null)
        {
            var info = new ProcessStartInfo(file, args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var e in env ?? new Dictionary<string, string>()) { info.Environment[e.Key] = e.Value; }
            var p = new Process { StartInfo = info };
            DataReceivedEventHandler add = (s, a) => { lock (output) { output.AppendLine(a.Data); } };
            p.OutputDataReceived += add;
            p.ErrorDataReceived += add;
            p.Start();
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        /// <summary>Runs the setup script (for the run folder, when given).</summary>
        public static void Setup(string runFolder = null)
        {
            lock (SetupLock)
            {
                var p = Run("bash", Repo + "/stubs/setup-fpga.sh " + (runFolder ?? ""), Repo, new StringBuilder());
                p.WaitForExit();
                if (p.ExitCode != 0) { throw new Exception("setup-fpga.sh failed"); }
            }
        }

        /// <summary>A temporary run folder holding the sample config, its Python link and an empty build directory.</summary>
        public static string NewRunFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p011_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir + "/builds");
            File.Copy(Repo + "/examples/011/FpgaBuildServerConfig.json", dir + "/FpgaBuildServerConfig.json");
            Setup(dir);
            return dir;
        }

        /// <summary>Copies the sample build's own files (not what a run made) to dir.</summary>
        public static string CopySample(string dir)
        {
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(Repo + "/examples/011/builds/batch1/build1"))
            {
                string name = Path.GetFileName(f);
                if (name != "progress.json" && (name.EndsWith(".json") || name.EndsWith(".v") || name.EndsWith(".vhd"))) { File.Copy(f, dir + "/" + name); }
            }
            return dir;
        }

        public static bool WaitFor(Func<bool> condition, int seconds = 30)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(200))
            {
                if (condition()) { return true; }
            }
            return condition();
        }

        /// <summary>Whether a process runs whose command line holds text (read from /proc).</summary>
        public static bool ProcessRuns(string text)
        {
            foreach (string d in Directory.GetDirectories("/proc").Where(d => char.IsDigit(Path.GetFileName(d)[0])))
            {
                try { if (File.ReadAllText(d + "/cmdline").Replace('\0', ' ').Contains(text)) { return true; } }
                catch (Exception) { }
            }
            return false;
        }
    }
}
