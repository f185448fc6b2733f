/*
 * Locates a Python interpreter and runs a script with it as a child process for a build job.
 * ExecuteAsync resolves the interpreter through InterpreterPath, which uses a fixed path on Linux
 * or a registry lookup on Windows depending on IsLinux. It also points PYTHONPATH at the Package
 * directory and adds the requested Vivado bin directory to PATH. Both output streams and the exit
 * code are gathered into a ProcessResult, which the returned task yields once the process has
 * exited.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace FpgaBuildServer
{
    public static class Python
    {
        public static readonly string Version = "3.12";

        /// <summary>
        /// Taken from the current directory when the type is initialized; changing Package affects
        /// only processes started afterwards.
        /// </summary>
        private static string package = Directory.GetCurrentDirectory() + "/Python";
        public static string Package
        {
            get { return package; }
            set { package = value; }
        }

        public static bool IsLinux()
        {
            switch (Environment.OSVersion.Platform) {
                case PlatformID.Unix:
                case PlatformID.MacOSX:
                    return true;
                default:
                    // Any other platform ID counts as Linux only when its raw value is 128.
                    return (int)Environment.OSVersion.Platform == 128;
            }
        }

        public static string InterpreterPath()
        {
            // On Linux the interpreter must be at the fixed versioned path, e.g.
            // /usr/bin/python3.12, and no other location is tried.
            if (IsLinux()) {
                string path = "/usr/bin/python" + Version;
                if (File.Exists(path)) {
                    return path;
                }
                
                Logging.WriteLine("Python " + Version + " not found (" + path + " does not exist). Exiting.");
                Environment.Exit(1);
            } else {
                string keyName = @"SOFTWARE\Python\PythonCore\" + Version + @"\InstallPath";

                // Registry.GetValue yields null when the key is absent, and the empty default when
                // it has no default value, so both cases fall through the length checks below.
                string basePath = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + keyName, null, "")?.ToString();
                string userPath = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\" + keyName, null, "")?.ToString();

                // A per-user installation takes precedence over a machine-wide one.
                if (userPath != null && userPath.Length > 0) {
                    return userPath + "python.exe";
                }

                if (basePath != null && basePath.Length > 0) {
                    return basePath + @"python.exe";
                }

                Logging.WriteLine("Python " + Version + " not found. Exiting.");
                Environment.Exit(1);
            }

            // Not reached when Python is missing, because Environment.Exit ends the process; C#
            // still needs a return on this path.
            return null;
        }

        public static async Task<ProcessResult> ExecuteAsync(string script, string directory, string vivadoVersion, Func<Process, object> SetProcess = null)
        {
            // The script path is made absolute, since the process starts in the job directory.
            ProcessStartInfo startInfo = new ProcessStartInfo(Python.InterpreterPath(), Path.GetFullPath(script));
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            // Replaces a PYTHONPATH inherited from this process's environment.
            startInfo.Environment["PYTHONPATH"] = Python.Package;
            startInfo.WorkingDirectory = directory;

            // Use the Vivado version requested for the job.
            // We need to add the corresponding Vivado directory to the PATH variable.
            Vivado vivado = Vivado.GetVersion(vivadoVersion);
            if (vivado == null) 
            {
                throw new Exception("Could not find the required Vivado version (" + vivadoVersion + ") for the job.");
            }

            // Ensures a PATH entry exists, so the read below cannot throw KeyNotFoundException.
            if (!startInfo.Environment.ContainsKey("PATH")) {
                startInfo.Environment.Add("PATH", "");
            }
            string path = startInfo.Environment["PATH"];
            if (IsLinux()) {
                // On Linux the current directory is added as well, with ':' as separator instead
                // of Windows' ';'. Vivado's bin goes last, so earlier PATH entries win on name
                // clashes.
                startInfo.Environment["PATH"] = path + ":" + Directory.GetCurrentDirectory() + ":" + vivado.ExecutableDirectory;
            } else {
                startInfo.Environment["PATH"] = path + ";" + vivado.ExecutableDirectory;
            }

            Process proc = new Process();
            proc.StartInfo = startInfo;

            // Collect stdout and stderr into the result.
            var res = new ProcessResult();

            var tcs = new TaskCompletionSource<ProcessResult>();

            // Without EnableRaisingEvents the Exited handler never runs and the returned task
            // never completes.
            proc.EnableRaisingEvents = true;
            // The Exited event can fire before the last redirected output lines have arrived;
            // WaitForExit without a timeout waits until both streams have reached their end.
            proc.Exited += (sender, args) =>
            {
                proc.WaitForExit();
                res.ExitCode = proc.ExitCode;
                tcs.TrySetResult(res);
                proc.Dispose();
            };

            proc.ErrorDataReceived += (sender, args) =>
            {
                // The last event at stream end carries null Data, which concatenates as empty and
                // leaves one extra line break.
                res.Stderr = res.Stderr + args.Data + "\n";
            };
            proc.OutputDataReceived += (sender, args) =>
            {
                res.Stdout = res.Stdout + args.Data + "\n";
            };

            // Start the process
            proc.Start();
            proc.BeginErrorReadLine();
            proc.BeginOutputReadLine();

            // Call the Set Process callback if one is given.
            if (SetProcess != null)
            {
                // Runs after Start, so the callback receives a started process; its return value
                // is ignored.
                SetProcess(proc);
            }

            // Await the process completion and return the output.
            return await tcs.Task;
        }
    }

    /// <summary>
    /// ExitCode stays -1 until the Exited handler in ExecuteAsync sets it.
    /// </summary>
    public class ProcessResult
    {
        public ProcessResult()
        {
            Stdout = "";
            Stderr = "";
            ExitCode = -1;
        }

        public string Stdout;
        public string Stderr;
        public int ExitCode;
    }
}
