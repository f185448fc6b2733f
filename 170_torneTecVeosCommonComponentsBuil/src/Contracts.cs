// The build manager's contracts: the component interface, the target builder, build states, events
// and its exception.
using System;
using System.Collections.Generic;
using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Components
{
    /// <summary>Builds the registered targets: compiles and links their code on a build thread.</summary>
    public interface IBuildManager
    {
        event BuildCompletedEventHandler BuildCompleted;

        event BuildErrorEventHandler BuildError;

        event BuildProgressChangedEventHandler BuildProgressChanged;

        bool BuildThreadRunning { get; }

        BuildState State { get; }

        ITargetBuilder AddNewTargetBuilder();

        /// <summary>
        /// In BuildManagerPart this throws InvalidOperationException while a build runs; otherwise
        /// it returns at once and builds on a background thread.
        /// </summary>
        void BuildTargets();

        void Reset();

        void Stop();

        /// <summary>
        /// Asks the build to stop, then waits at most the given milliseconds for the build thread.
        /// </summary>
        void Abort(uint millisecondsTimeout);
    }
}

namespace torneTec.Veos.Common.Components.BuildManager
{
    /// <summary>
    /// BuildManagerPart sets Running while building and ends in Successful, Failed or Stopped.
    /// </summary>
    public enum BuildState
    {
        NotStarted = 0,
        Running,
        Normal,
        Successful,
        Succeeded,
        FailedButCodeSizeAvailable,
        Failed,
        Stopped,
        Aborted,
    }

    public enum BuildResultState
    {
        ResultOk = 0,
        /// <summary>
        /// Success is an alias of ResultOk, both zero, so a target's Success and the build's
        /// ResultOk compare equal.
        /// </summary>
        Success = ResultOk,
        ResultStopped,
        Exception,
        Failed,
    }

    /// <summary>
    /// The message is empty on success and otherwise holds one line per failed target.
    /// </summary>
    public delegate void BuildCompletedEventHandler(BuildResultState errorState, string message);

    public delegate void BuildErrorEventHandler(object sender, Exception exception);

    /// <summary>
    /// The percent is the integer share of finished targets, rounded down, and reaches 100 after
    /// the last target.
    /// </summary>
    public delegate void BuildProgressChangedEventHandler(int percent);

    /// <summary>
    /// buildResult is null when buildState is Failed.
    /// </summary>
    public delegate void TargetBuildCompletedEventHandler(object sender, BuildResultState buildState, IBuildResult buildResult);

    /// <summary>One target of a build: its code, options and the folder its module is built in.</summary>
    public interface ITargetBuilder
    {
        event TargetBuildCompletedEventHandler OnTargetBuildCompleted;

        Guid VpuGuid { get; set; }

        string ModuleName { get; set; }

        string ModuleDir { get; set; }

        ITsmConfiguration TsmConfiguration { get; set; }

        ICollection<ICodeFileDescriptor> ApplicationFiles { get; }

        ICollection<ICodeFileDescriptor> FrameFiles { get; }

        ICollection<string> IncludeDirectories { get; }

        string CompilerOptions { get; set; }

        bool EnableVerboseMode { get; set; }

        bool ShowAllCompilerWarnings { get; set; }

        ICollection<string> CustomMakeFileLines { get; }

        IAnalysisSettings CodeAnalysis { get; }
    }
}

namespace torneTec.Veos.Common.Components.BuildManager.Exceptions
{
    /// <summary>
    /// Only this exception type fails a single target; other exceptions end the whole build.
    /// </summary>
    [Serializable]
    public class BuildManagerException : BuildException
    {
        public BuildManagerException(string message) : base(message)
        {
        }
    }
}
