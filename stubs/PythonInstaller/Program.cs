// Stand-in for the CPython 3.12 Windows installer (python-3.12.x-amd64.exe; its file version is the
// Python version). "/quiet InstallAllUsers=1 PrependPath=1 TargetDir=<dir> /log <file>" installs a
// Python environment made from this machine's /usr/bin/python3 (python3 -m venv, without pip where
// this Python has no ensurepip) into TargetDir, with
// TargetDir/python.exe starting its interpreter, and registers it as the installer does:
// HKLM\SOFTWARE\Python\PythonCore\3.12\InstallPath (default value = TargetDir) and
// ...\InstalledFeatures (exe = version). Exit codes 0, or 1603 when the install fails.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

using Microsoft.Win32;

namespace PythonInstallerStandIn
{
    public static class Program
    {
        private const string Interpreter = "/usr/bin/python3";
        private const string CoreKey = @"SOFTWARE\Python\PythonCore\3.12";

        public static int Main(string[] args)
        {
            string targetDir = null;
            string logFile = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].StartsWith("TargetDir=", StringComparison.OrdinalIgnoreCase))
                {
                    targetDir = args[i].Substring("TargetDir=".Length).Trim('"');
                }
                else if (args[i].Equals("/log", StringComparison.OrdinalIgnoreCase) && i + 1 < args.Length)
                {
                    logFile = args[++i].Trim('"');
                }
            }
            string version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            version = new Version(version).ToString(3);
            if (string.IsNullOrEmpty(targetDir))
            {
                return Log(logFile, 1603, "No TargetDir given.");
            }
            try
            {
                Directory.CreateDirectory(targetDir);
                int venv = Run(Interpreter, "-m venv \"" + targetDir + "\"");
                if (venv != 0)
                {
                    // A Python without ensurepip makes its environment without pip.
                    venv = Run(Interpreter, "-m venv --without-pip \"" + targetDir + "\"");
                }
                if (venv != 0)
                {
                    return Log(logFile, 1603, "python3 -m venv failed with " + venv + ".");
                }
                string launcher = Path.Combine(targetDir, "python.exe");
                File.WriteAllText(launcher, "#!/bin/sh\nexec \"" + Path.Combine(targetDir, "bin", "python") + "\" \"$@\"\n");
                Run("/bin/chmod", "+x \"" + launcher + "\"");
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(CoreKey + @"\InstallPath"))
                {
                    key.SetValue("", targetDir);
                    key.SetValue("ExecutablePath", launcher);
                }
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(CoreKey + @"\InstalledFeatures"))
                {
                    key.SetValue("exe", version);
                }
                return Log(logFile, 0, "Python " + version + " installed to " + targetDir + ".");
            }
            catch (Exception ex)
            {
                return Log(logFile, 1603, ex.Message);
            }
        }

        private static int Run(string file, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private static int Log(string logFile, int exitCode, string text)
        {
            Console.WriteLine(text);
            if (!string.IsNullOrEmpty(logFile))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(logFile)));
                File.AppendAllText(logFile, text + " Exit code " + exitCode + "." + Environment.NewLine);
            }
            return exitCode;
        }
    }
}
