using System;
using System.Diagnostics;
using System.IO;
using System.Text;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// Runs setups and tools of the bootstrapper as child processes.
    /// </summary>
    public static class Execute
    {
        /// <summary>
        /// Starts file with arguments in the file's folder, without a window. With wait, waits for the
        /// end and returns its exit code with its standard output and error in output; without wait,
        /// returns 0 once it runs and output stays empty.
        /// </summary>
        public static int ExecuteCommandEx(FileInfo file, string arguments, bool wait, out string output)
        {
            output = string.Empty;
            var startInfo = new ProcessStartInfo(file.FullName, arguments ?? string.Empty)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                WorkingDirectory = file.DirectoryName,
                RedirectStandardOutput = wait,
                RedirectStandardError = wait
            };
            Logger.Instance.LogTraceMessage("Execute: \"{0}\" {1}", file.FullName, arguments);
            using (Process process = Process.Start(startInfo))
            {
                if (!wait)
                {
                    return 0;
                }
                var text = new StringBuilder();
                process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (text) text.AppendLine(e.Data); };
                process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (text) text.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                process.WaitForExit();
                output = text.ToString();
                Logger.Instance.LogTraceMessage("Exit code of \"{0}\": {1}", file.Name, process.ExitCode);
                return process.ExitCode;
            }
        }
    }
}
