// Stands in for the VEOS build manager and the target compilers it runs: on its build thread each
// registered target is "compiled and linked" by checking its code files, collecting the global
// variables the C files define into a symbol table (map file) and writing the module file, then the
// target and the whole build report their completion as the build manager does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;

namespace VeosBuildToolChainStandIn
{
    [MultiPortProvider(typeof(IBuildManager))]
    public class BuildManagerStandInComponent : ComponentBase
    {
        protected override void ConnectRequiredInternal()
        {
        }

        protected override void CreateParts()
        {
            this.CreateIncludedComponentPart<BuildManagerStandIn>();
        }
    }

    public class BuildManagerStandIn : IBuildManager
    {
        private static readonly Regex GlobalVariable = new Regex(
            @"^\s*(?:static\s+|volatile\s+|const\s+)*(double|float|int|unsigned\s+int|short|unsigned\s+short|char|unsigned\s+char|long|unsigned\s+long)\s+([A-Za-z_]\w*)\s*(?:\[(\d+)\])?\s*(?:=[^;]*)?;",
            RegexOptions.Multiline);

        private readonly List<TargetBuilder> targets = new List<TargetBuilder>();
        private Thread buildThread;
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

        public void Reset()
        {
            lock (targets)
            {
                targets.Clear();
            }
            stopRequested = false;
            State = BuildState.NotStarted;
        }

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

        public void Stop()
        {
            stopRequested = true;
        }

        public void Abort(uint millisecondsTimeout)
        {
            stopRequested = true;
            buildThread?.Join((int)millisecondsTimeout);
        }

        private void RunBuild()
        {
            TargetBuilder[] toBuild;
            lock (targets)
            {
                toBuild = targets.ToArray();
            }

            try
            {
                bool failed = false;
                for (int i = 0; i < toBuild.Length; i++)
                {
                    if (stopRequested)
                    {
                        Finish(BuildState.Stopped, BuildResultState.ResultStopped, "The build was stopped.");
                        return;
                    }

                    IBuildResult result = Build(toBuild[i]);
                    failed |= result == null;
                    toBuild[i].RaiseCompleted(result == null ? BuildResultState.Failed : BuildResultState.Success, result);
                    BuildProgressChanged?.Invoke((i + 1) * 100 / toBuild.Length);
                }

                Finish(failed ? BuildState.Failed : BuildState.Successful, BuildResultState.ResultOk, string.Empty);
            }
            catch (Exception exception)
            {
                State = BuildState.Failed;
                BuildThreadRunning = false;
                BuildError?.Invoke(this, exception);
            }
        }

        private void Finish(BuildState state, BuildResultState resultState, string message)
        {
            State = state;
            BuildThreadRunning = false;
            BuildCompleted?.Invoke(resultState, message);
        }

        /// <summary>
        /// Compiles and links one target; null when a code file is missing.
        /// </summary>
        private static IBuildResult Build(TargetBuilder target)
        {
            var files = target.ApplicationFiles.Concat(target.FrameFiles).ToArray();
            if (files.Any(file => !file.Exists))
            {
                return null;
            }

            Directory.CreateDirectory(target.ModuleDir);
            var tsm = target.TsmConfiguration;
            string baseName = Path.Combine(target.ModuleDir, target.ModuleName);
            string executable = baseName + (tsm?.ExeFileExtension ?? ".elf");
            string map = baseName + (tsm?.MapFileExtension ?? ".map");

            var module = new StringBuilder();
            var symbols = new StringBuilder();
            uint address = 0x1000;
            module.AppendLine("; module " + target.ModuleName + " for " + (tsm?.Name ?? "generic platform") + " options:" + target.CompilerOptions);
            foreach (var file in files.Where(file => file.FileFormat == CodeFileFormat.C))
            {
                string code = File.ReadAllText(file.FullPath);
                module.AppendLine("; " + file.Name).AppendLine(code);
                foreach (Match match in GlobalVariable.Matches(code))
                {
                    uint count = match.Groups[3].Success ? uint.Parse(match.Groups[3].Value) : 1;
                    uint size = SizeOf(match.Groups[1].Value) * count;
                    address = (address + SizeOf(match.Groups[1].Value) - 1) / SizeOf(match.Groups[1].Value) * SizeOf(match.Groups[1].Value);
                    symbols.AppendLine(string.Format("{0} 0x{1:X8} {2} {3}", match.Groups[2].Value, address, size, Regex.Replace(match.Groups[1].Value, @"\s+", "_")));
                    address += size;
                }
            }

            File.WriteAllText(executable, module.ToString());
            File.WriteAllText(map, symbols.ToString());
            return new BuildResult(new CommonFileDescriptor(executable), new CommonFileDescriptor(map));
        }

        private static uint SizeOf(string type)
        {
            if (type.Contains("double") || type.Contains("long"))
            {
                return 8;
            }
            if (type.Contains("char"))
            {
                return 1;
            }
            return type.Contains("short") ? 2u : 4u;
        }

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

        private sealed class BuildResult : IBuildResult
        {
            public BuildResult(IFileDescriptor executable, IFileDescriptor map)
            {
                ExecutableFile = executable;
                MapFile = map;
            }

            public IFileDescriptor MapFile { get; }

            public IFileDescriptor DownloadFile => ExecutableFile;

            public IFileDescriptor DebugSymbolFile => ExecutableFile;

            public IFileDescriptor AddressInformationFile => MapFile;

            public IBuildTargetPlatform TargetPlatform => null;

            public IFileDescriptor ExecutableFile { get; }

            public IFileDescriptor SymbolTableFile => MapFile;

            public IList<IFileDescriptor> CustomFiles { get; } = new List<IFileDescriptor>();
        }
    }
}
