// The build manager: on its build thread each registered target is compiled and linked with the
// compiler its target simulation module names, found on the PATH: each C and assembler file into an
// object file in the model's build directory, then the module (a shared object) with its linker map.
// Where the target simulation module names a symbol table parser configuration, the symbol table is
// parsed from that link's map by the symbol table parser; otherwise the linker map is the symbol
// table. A target fails with the compiler's message, or when the machine lacks the compiler.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Components.BuildManager.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosCore.IO;
using BuilderCoreInstance = torneTec.Veos.Common.Libraries.BuilderCore.BuilderCore;

namespace torneTec.Veos.Common.Components
{
    /// <summary>
    /// Offers IBuildManager through the single BuildManagerPart that CreateParts adds. All build
    /// work happens in that part.
    /// </summary>
    [MultiPortProvider(typeof(IBuildManager))]
    public class BuildManagerComponent : ComponentBase
    {
        protected override void ConnectRequiredInternal()
        {
        }

        protected override void CreateParts()
        {
            this.CreateIncludedComponentPart<BuildManager.Internal.BuildManagerPart>();
        }
    }
}

namespace torneTec.Veos.Common.Components.BuildManager.Internal
{
    /// <summary>
    /// Shares state between the caller's thread and one build thread. The targets list is locked
    /// and stopRequested is volatile, while State and BuildThreadRunning are written from both
    /// threads. Every event, including each target's completion, is raised on the build thread, so
    /// handlers run there.
    /// </summary>
    internal class BuildManagerPart : IBuildManager
    {
        /// <summary>
        /// Build order is the order of AddNewTargetBuilder calls. RunBuild copies the list under
        /// the lock, so targets added or cleared during a build do not change that build.
        /// </summary>
        private readonly List<TargetBuilder> targets = new List<TargetBuilder>();
        private Thread buildThread;
        /// <summary>
        /// Volatile so the build thread sees a Stop or Abort from another thread. It is read only
        /// between targets, so a target being compiled always runs to its end.
        /// </summary>
        private volatile bool stopRequested;

        public event BuildCompletedEventHandler BuildCompleted;

        public event BuildErrorEventHandler BuildError;

        public event BuildProgressChangedEventHandler BuildProgressChanged;

        public bool BuildThreadRunning { get; private set; }

        public BuildState State { get; private set; }

        public ITargetBuilder AddNewTargetBuilder()
        {
            var target = new TargetBuilder();
            lock (targets)
            {
                targets.Add(target);
            }
            return target;
        }

        /// <summary>
        /// Clears targets and the stop flag without touching a running build. That build keeps its
        /// own copy, and a Stop the build thread has not yet seen is cancelled.
        /// </summary>
        public void Reset()
        {
            lock (targets)
            {
                targets.Clear();
            }
            stopRequested = false;
            State = BuildState.NotStarted;
        }

        /// <summary>
        /// Throws while a build runs. The flags are set before the thread starts, so State reads
        /// Running as soon as this returns; the thread is a background thread and does not keep the
        /// process alive.
        /// </summary>
        public void BuildTargets()
        {
            if (BuildThreadRunning)
            {
                throw new InvalidOperationException("A build is already running.");
            }

            stopRequested = false;
            BuildThreadRunning = true;
            State = BuildState.Running;
            buildThread = new Thread(RunBuild) { IsBackground = true, Name = "Build manager" };
            buildThread.Start();
        }

        /// <summary>
        /// Only raises the flag. Example: with three targets and Stop during the second, the second
        /// finishes and reports 66 percent, then the build ends as Stopped. During the last target,
        /// Stop has no effect.
        /// </summary>
        public void Stop()
        {
            stopRequested = true;
        }

        /// <summary>
        /// The cast turns uint.MaxValue into -1, which Join treats as waiting without limit. State
        /// becomes Stopped, not Aborted, once the thread reaches its next check. Without an earlier
        /// build there is no thread to wait for.
        /// </summary>
        public void Abort(uint millisecondsTimeout)
        {
            stopRequested = true;
            buildThread?.Join((int)millisecondsTimeout);
        }

        /// <summary>
        /// A BuildManagerException fails only its own target and the loop goes on. Any other
        /// exception, including one thrown by an event handler, ends the build through the outer
        /// catch, which sets Failed and raises BuildError.
        /// </summary>
        private void RunBuild()
        {
            TargetBuilder[] toBuild;
            lock (targets)
            {
                toBuild = targets.ToArray();
            }

            try
            {
                var failures = new List<string>();
                for (int i = 0; i < toBuild.Length; i++)
                {
                    if (stopRequested)
                    {
                        Finish(BuildState.Stopped, BuildResultState.ResultStopped, "The build was stopped.");
                        return;
                    }

                    IBuildResult result = null;
                    try
                    {
                        result = Build(toBuild[i]);
                    }
                    catch (BuildManagerException exception)
                    {
                        failures.Add(toBuild[i].ModuleName + ": " + exception.Message);
                    }

                    // Each target reports even when it failed, with a null result meaning Failed.
                    // Progress is the integer percent of targets done: three targets give 33, 66
                    // and 100. With no targets the loop never runs and the build finishes
                    // Successful.
                    toBuild[i].RaiseCompleted(result == null ? BuildResultState.Failed : BuildResultState.Success, result);
                    BuildProgressChanged?.Invoke((i + 1) * 100 / toBuild.Length);
                }

                if (failures.Count > 0)
                {
                    // Any failed target turns the whole build into Failed with result Exception.
                    // The message holds one line per failure, made of ModuleName and the message,
                    // joined by newlines.
                    Finish(BuildState.Failed, BuildResultState.Exception, string.Join(Environment.NewLine, failures));
                }
                else
                {
                    Finish(BuildState.Successful, BuildResultState.ResultOk, string.Empty);
                }
            }
            catch (Exception exception)
            {
                State = BuildState.Failed;
                BuildThreadRunning = false;
                BuildError?.Invoke(this, exception);
            }
        }

        /// <summary>
        /// State and the running flag are set before BuildCompleted is raised, so a handler already
        /// sees the final state and may call BuildTargets again.
        /// </summary>
        private void Finish(BuildState state, BuildResultState resultState, string message)
        {
            State = state;
            BuildThreadRunning = false;
            BuildCompleted?.Invoke(resultState, message);
        }

        /// <summary>
        /// Compiles and links one target with its compiler and gets its symbol table.
        /// </summary>
        /// <exception cref="BuildManagerException">The compiler is missing, a code file is missing, or compiling or linking failed.</exception>
        private static IBuildResult Build(TargetBuilder target)
        {
            ITsmConfiguration tsm = target.TsmConfiguration;
            // These checks run in order, and each throws before anything is compiled: no tsm, then
            // a compiler not found on the PATH, then the first missing code file.
            if (tsm == null)
            {
                throw new BuildManagerException("No target simulation module is set.");
            }

            IExecutableFileDescriptor compiler = FindCompiler(tsm.Compiler);
            if (compiler == null)
            {
                throw new BuildManagerException("The compiler " + tsm.Compiler + " of the target simulation module " + tsm.Name + " is not installed on this machine.");
            }

            // Application files come before frame files. This order is both the compile order and
            // the order of objects in the link.
            var files = target.ApplicationFiles.Concat(target.FrameFiles).ToArray();
            var missing = files.FirstOrDefault(file => !file.Exists);
            if (missing != null)
            {
                throw new BuildManagerException("The code file " + missing.FullPath + " does not exist.");
            }

            // The objects go to the model's build directory, where the symbol table parser looks for the code files' information.
            var buildDirectory = new ModelDirectoryAccess(target.ModuleDir, target.ModuleName).GetModelBuildDirectory(tsm);
            buildDirectory.Create();
            // Builds the options shared by every compile: -fPIC, optional -Wall and -v, then one
            // quoted -I per distinct entry (IncludeDirectories first, then each code file's Path),
            // then CompilerOptions unquoted. Example: include inc and files with Path src give
            // -fPIC "-Iinc" "-Isrc" followed by the options.
            string options = " -fPIC" + (target.ShowAllCompilerWarnings ? " -Wall" : string.Empty) + (target.EnableVerboseMode ? " -v" : string.Empty)
                + string.Concat(target.IncludeDirectories.Concat(files.Select(file => file.Path)).Distinct().Select(directory => " " + Quote("-I" + directory)))
                + " " + target.CompilerOptions;
            var objects = new List<string>();
            // Headers are not compiled. An object keeps only the source's base name: src/a.c
            // becomes a followed by ObjFileExtension, placed in the build directory.
            foreach (var file in files.Where(file => file.FileFormat != CodeFileFormat.Header))
            {
                string objectFile = Path.Combine(buildDirectory.FullPath, Path.GetFileNameWithoutExtension(file.Name) + tsm.ObjFileExtension);
                // Run throws on a non-zero exit, so the first file that fails to compile ends this
                // target with the compiler's output.
                Run(compiler, "-c" + options + " -o " + Quote(objectFile) + " " + Quote(file.FullPath), target.ModuleDir);
                objects.Add(objectFile);
            }

            // The module and its map are written in ModuleDir, named ModuleName plus
            // ExeFileExtension or MapFileExtension, not in the build directory.
            string baseName = Path.Combine(target.ModuleDir, target.ModuleName);
            var module = new CommonFileDescriptor(baseName + tsm.ExeFileExtension);
            var map = new CommonFileDescriptor(baseName + tsm.MapFileExtension);
            // Links all objects into a shared object in compile order. -Wl,-Map= passes the map
            // path to the linker, which produces the map used below.
            Run(compiler, "-shared -o " + Quote(module.FullPath) + " " + string.Join(" ", objects.Select(Quote)) + " " + Quote("-Wl,-Map=" + map.FullPath), target.ModuleDir);

            IFileDescriptor symbolTable = map;
            if (!string.IsNullOrEmpty(tsm.SymTabParserCfgFile))
            {
                try
                {
                    using (IParserEngine engine = TlSymbolTableParserFactory.CreateNewParserEngine())
                    using (ISymbolTableParser parser = engine.CreateSymbolTableParser())
                    {
                        parser.WorkingDirectory = target.ModuleDir;
                        symbolTable = parser.ParseSymbolTable(module, tsm, files);
                    }
                }
                catch (Exception exception)
                {
                    // Any parser error becomes a BuildManagerException, so it fails only this
                    // target instead of ending the whole build. The inner exception's message is
                    // used when there is one.
                    throw new BuildManagerException("The symbol table of " + module.Name + " could not be parsed: " + (exception.InnerException ?? exception).Message);
                }
            }

            return new BuildResult(module, map, symbolTable);
        }

        /// <summary>
        /// The compiler of the given name in a folder of the PATH; null where the machine lacks it.
        /// </summary>
        private static IExecutableFileDescriptor FindCompiler(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            // Searches PATH folders in order, skipping empty entries, for the name as given or
            // with .exe appended. The first hit wins, and a missing PATH finds nothing.
            string directory = (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator)
                .FirstOrDefault(folder => folder.Length > 0 && (File.Exists(Path.Combine(folder, name)) || File.Exists(Path.Combine(folder, name + ".exe"))));
            return directory == null ? null : BuilderCoreInstance.FindInstance().Factories.FileFactory.Executables.Create(name, new DirectoryAccess(directory));
        }

        /// <summary>
        /// Runs the compiler in the given folder; a non-zero exit fails the target with the compiler's output.
        /// </summary>
        private static void Run(IExecutableFileDescriptor compiler, string arguments, string directory)
        {
            var processes = BuilderCoreInstance.FindInstance().Factories.ProcessFactory;
            var options = processes.CreateExecutionOptions(compiler);
            options.StartupInformation.Arguments = arguments;
            options.CapturingDirectory = new DirectoryAccess(directory);
            var result = processes.ExecuteProcess(options, TimeSpan.Zero);
            // On failure the message is every non-empty output entry, trimmed and joined by
            // newlines. On exit code zero all output, warnings included, is dropped.
            if (result.ExitCode != 0)
            {
                throw new BuildManagerException(string.Join(Environment.NewLine, result.Outputs.Select(output => output.Output.Trim()).Where(output => output.Length > 0)));
            }
        }

        /// <summary>
        /// Wraps the argument in double quotes so a path with spaces stays one argument.
        /// </summary>
        private static string Quote(string argument)
        {
            return "\"" + argument + "\"";
        }

        /// <summary>
        /// Holds one target's settings. The collections are created once and cannot be replaced, so
        /// callers fill them. RaiseCompleted is called from the build thread.
        /// </summary>
        private sealed class TargetBuilder : ITargetBuilder
        {
            public event TargetBuildCompletedEventHandler OnTargetBuildCompleted;

            public Guid VpuGuid { get; set; }

            public string ModuleName { get; set; }

            public string ModuleDir { get; set; }

            public ITsmConfiguration TsmConfiguration { get; set; }

            public ICollection<ICodeFileDescriptor> ApplicationFiles { get; } = new List<ICodeFileDescriptor>();

            public ICollection<ICodeFileDescriptor> FrameFiles { get; } = new List<ICodeFileDescriptor>();

            public ICollection<string> IncludeDirectories { get; } = new List<string>();

            public string CompilerOptions { get; set; } = string.Empty;

            public bool EnableVerboseMode { get; set; }

            public bool ShowAllCompilerWarnings { get; set; }

            public ICollection<string> CustomMakeFileLines { get; } = new List<string>();

            public IAnalysisSettings CodeAnalysis { get; } = new AnalysisSettings();

            internal void RaiseCompleted(BuildResultState state, IBuildResult result)
            {
                OnTargetBuildCompleted?.Invoke(this, state, result);
            }
        }

        private sealed class AnalysisSettings : IAnalysisSettings
        {
            public bool EnableCodeSizeAnalysis { get; set; }

            public bool EnableCodeCoverageAnalysis { get; set; }

            public bool EnableExecutionTimeAnalysis { get; set; }

            public bool EnableStackConsumptionAnalysis { get; set; }

            public string CodeCoverageOutputDirectory { get; set; }
        }

        /// <summary>
        /// Result of a successful target: the shared object serves as executable, download and
        /// debug symbol file, and the map as address information file. TargetPlatform is always
        /// null and CustomFiles starts empty.
        /// </summary>
        private sealed class BuildResult : IBuildResult
        {
            public BuildResult(IFileDescriptor executable, IFileDescriptor map, IFileDescriptor symbolTable)
            {
                ExecutableFile = executable;
                MapFile = map;
                SymbolTableFile = symbolTable;
            }

            public IFileDescriptor MapFile { get; }

            public IFileDescriptor DownloadFile => ExecutableFile;

            public IFileDescriptor DebugSymbolFile => ExecutableFile;

            public IFileDescriptor AddressInformationFile => MapFile;

            public IBuildTargetPlatform TargetPlatform => null;

            public IFileDescriptor ExecutableFile { get; }

            public IFileDescriptor SymbolTableFile { get; }

            public IList<IFileDescriptor> CustomFiles { get; } = new List<IFileDescriptor>();
        }
    }
}
