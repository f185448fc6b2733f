/*
 * Starts external programs and collects their results. CreateExecutionOptions wraps an executable
 * in a ProcessStartInfo that callers can adjust. ExecuteProcess then forces redirected output
 * without a shell or window, reads both streams to the end, waits with an optional time limit and
 * returns the exit code with two outputs: standard output first, then standard error.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using torneTec.Veos.Common.Libraries.BuilderTypes.Execution.ExternalProcess;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Common.Libraries.BuilderCore.Execution
{
    /// <summary>
    /// Runs external processes with redirected output and reports exit code and outputs.
    /// </summary>
    public sealed class ProcessFactory : IProcessFactory
    {
        public IProcessExecutionOptions CreateExecutionOptions(IExecutableFileDescriptor executable)
        {
            return new ProcessExecutionOptions(executable);
        }

        public IProcessExecutionResult ExecuteProcess(IProcessExecutionOptions options, TimeSpan timeout)
        {
            // These settings are written into the options' own StartInfo, so they remain on the
            // options object after the call.
            var startInfo = options.StartupInformation;
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.CreateNoWindow = true;
            if (options.CapturingDirectory != null)
            {
                startInfo.WorkingDirectory = options.CapturingDirectory.FullPath;
            }

            using (var process = Process.Start(startInfo))
            {
                // Standard error is read in the background while standard output is read here, so
                // neither pipe can fill and block the child. The time limit is only applied after
                // standard output has closed.
                var standardError = process.StandardError.ReadToEndAsync();
                var standardOutput = process.StandardOutput.ReadToEnd();
                // A zero or negative timeout waits without a limit. Otherwise the milliseconds are
                // capped at int.MaxValue; for example, 30 seconds becomes a 30000 ms wait.
                if (timeout > TimeSpan.Zero && !process.WaitForExit((int)Math.Min(int.MaxValue, timeout.TotalMilliseconds)))
                {
                    process.Kill();
                }

                // Waiting again after Kill makes sure the process has ended before ExitCode is
                // read.
                process.WaitForExit();
                return new ProcessExecutionResult(process.ExitCode, new[] { new ProcessOutput(standardOutput), new ProcessOutput(standardError.Result) });
            }
        }

        private sealed class ProcessExecutionOptions : IProcessExecutionOptions
        {
            public ProcessExecutionOptions(IExecutableFileDescriptor executable)
            {
                Executable = executable;
                StartupInformation = new ProcessStartInfo(executable.FullPath);
            }

            public IExecutableFileDescriptor Executable { get; }

            public ProcessStartInfo StartupInformation { get; }

            /// <summary>
            /// An optional directory; when it is set, it becomes the process's working directory.
            /// </summary>
            public IDirectoryAccess CapturingDirectory { get; set; }
        }

        private sealed class ProcessExecutionResult : IProcessExecutionResult
        {
            public ProcessExecutionResult(int exitCode, IEnumerable<IProcessOutput> outputs)
            {
                ExitCode = exitCode;
                Outputs = outputs;
            }

            public int ExitCode { get; }

            public IEnumerable<IProcessOutput> Outputs { get; }
        }

        private sealed class ProcessOutput : IProcessOutput
        {
            public ProcessOutput(string output)
            {
                Output = output;
            }

            public string Output { get; }
        }
    }
}
