using torneTec.Veos.Common.Libraries.BuilderCore.Execution;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Execution.ExternalProcess;
using torneTec.Veos.Common.Libraries.BuilderTypes.Output;

namespace torneTec.Veos.Common.Libraries.BuilderCore
{
    /// <summary>
    /// The running builder core of the process: the factories and services the builder components share.
    /// </summary>
    public sealed partial class BuilderCore
    {
        private static readonly object SyncRoot = new object();
        private static BuilderCore instance;

        private BuilderCore()
        {
            Factories = new BuilderFactories(new ExecutableFactory(), new ProcessFactory());
            Services = new BuilderServices(new TraceManager());
        }

        public BuilderFactories Factories { get; }

        public BuilderServices Services { get; }

        /// <summary>
        /// The builder core of this process; the first call starts it.
        /// </summary>
        public static BuilderCore FindInstance()
        {
            lock (SyncRoot)
            {
                return instance ?? (instance = new BuilderCore());
            }
        }
    }

    /// <summary>
    /// The factories of the builder core.
    /// </summary>
    public sealed class BuilderFactories
    {
        public BuilderFactories(ExecutableFactory executables, IProcessFactory processFactory)
        {
            FileFactory = new FileFactory(executables);
            ProcessFactory = processFactory;
        }

        public FileFactory FileFactory { get; }

        public IProcessFactory ProcessFactory { get; }
    }

    /// <summary>
    /// Creates the file descriptors of the builder.
    /// </summary>
    public sealed class FileFactory
    {
        public FileFactory(ExecutableFactory executables)
        {
            Executables = executables;
        }

        public ExecutableFactory Executables { get; }
    }

    /// <summary>
    /// The services of the builder core.
    /// </summary>
    public sealed class BuilderServices
    {
        public BuilderServices(TraceManager traceManager)
        {
            TraceManager = traceManager;
        }

        public TraceManager TraceManager { get; }
    }

    /// <summary>
    /// Holds the trace aspect the current build writes its maintenance information to.
    /// </summary>
    public sealed class TraceManager
    {
        public ITraceAspect CurrentAspect { get; set; } = new TraceAspect();
    }
}
