using System;
using System.Collections.Generic;
using System.Diagnostics;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Execution.ExternalProcess
{
    /// <summary>
    /// One captured output stream of an external process.
    /// </summary>
    public interface IProcessOutput
    {
        string Output { get; }
    }

    /// <summary>
    /// How an external process is started.
    /// </summary>
    public interface IProcessExecutionOptions
    {
        IExecutableFileDescriptor Executable { get; }

        ProcessStartInfo StartupInformation { get; }

        /// <summary>
        /// The directory the process runs in, so the log files it writes land there; null for none.
        /// </summary>
        IDirectoryAccess CapturingDirectory { get; set; }
    }

    /// <summary>
    /// The exit code and outputs of a finished external process.
    /// </summary>
    public interface IProcessExecutionResult
    {
        int ExitCode { get; }

        IEnumerable<IProcessOutput> Outputs { get; }
    }

    /// <summary>
    /// Runs external processes for the builder.
    /// </summary>
    public interface IProcessFactory
    {
        IProcessExecutionOptions CreateExecutionOptions(IExecutableFileDescriptor executable);

        /// <summary>
        /// Runs the process to its end; a zero timeout waits without limit.
        /// </summary>
        IProcessExecutionResult ExecuteProcess(IProcessExecutionOptions options, TimeSpan timeout);
    }
}
