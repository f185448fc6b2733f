using System;
using System.IO;
using System.Linq;
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Common.Components.SystemBuilder;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build.OperatingSystem;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the simulator host's part for 059: points the target simulation modules at the
    /// installation given (installing the symbol table parser library built beside this program into
    /// it, as the installer would), starts the system builder through the ComponentContainer (with the
    /// build tool chain components and 057's persistence manager), creates a simulation system builder for
    /// the .osa file, adds one VPU builder per VPU file (a VPU description or a C source) with an
    /// operating system make package and its own build folder beside the .osa, builds synchronously and
    /// prints the result, the symbols of each module and the saved system.
    /// usage: 059 &lt;target modules folder&gt; &lt;system.osa to write&gt; &lt;VPU file&gt;...
    /// </summary>
    public static class Part059
    {
        /// <summary>The component assemblies of the system builder and its build tool chain.</summary>
        public static readonly Type[] Components =
        {
            typeof(SystemBuilderComponent), typeof(BuildManagerComponent), typeof(BuildDataImporterComponent),
            typeof(CodeGenerationControllerComponent), typeof(VariableDescriptionHandlerComponent),
        };

        public static int Run(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: 059 <target modules folder> <system.osa to write> <VPU file>...");
                return 2;
            }

            // The host's message browser: the messages of the build are printed.
            OffSimMessageForwarder.SubmitMessageEvent += (message, type) =>
            {
                var raw = message as torneTec.Veos.Common.Libraries.WcfTypes.OffSimRawMessage;
                if (raw != null)
                {
                    Console.WriteLine($"  [{raw.Severity}] {raw.ModuleName} {raw.MessageCode}: {string.Join(", ", raw.Parameters.Select(p => p.Value))}");
                }
                return string.Empty;
            };
            SimulatorCore.TsmRoot = Path.GetFullPath(args[0]);
            string parserLibrary = Path.Combine(SimulatorCore.TsmRoot, "ParserEngine", "bin", "SymbolTableParser.dll");
            if (!File.Exists(parserLibrary))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(parserLibrary));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libSymbolTableParser.so"), parserLibrary);
            }
            ((TargetSimulationConfigurations)TargetSimulationConfigurations.Default).CompilerInstallationConfigurationFile =
                Path.Combine(SimulatorCore.TsmRoot, "TargetProcessors.xml");

            // The host loads the component assemblies before the container scans the domain.
            GC.KeepAlive(Components);
            Part057.UseOwnSigningKey();
            var systemBuilder = ComponentContainer.Default.InitiateLifeCycleForComponent<ISystemBuilder>(null, true);
            Console.WriteLine("installed TSMs: " + string.Join(", ", systemBuilder.AvailableTsmList.Select(tsm => tsm.TsmString)));

            ISimulationSystemBuilder simulationSystem = systemBuilder.CreateSimulationSystemBuilder(Path.GetFullPath(args[1]));
            simulationSystem.Description = "Built by the examples";
            simulationSystem.EnableLogging = true;
            simulationSystem.OverwriteExistingTargetFile = true;
            foreach (string vpuFile in args.Skip(2))
            {
                IVpuBuilder vpu = simulationSystem.AddNewVpuBuilder(Path.GetFullPath(vpuFile));
                // Each VPU is built in a folder of its own beside the .osa file rather than beside its sources.
                vpu.TargetDirectory = Path.Combine(simulationSystem.TargetDirectory, Path.GetFileName(vpuFile).Split('.')[0]);
                var os = vpu.CreateNewMakePackage<IOperatingSystemMakePackage>();
                os.AddNewTaskTriggering("Task10ms", 10);
                vpu.AddAdditionalImport(os);
            }

            BuildState state = simulationSystem.BuildSynchronous();
            Console.WriteLine("build: " + state);
            var result = simulationSystem.LastBuildResult;
            if (state != BuildState.Normal || result == null)
            {
                return 1;
            }

            Console.WriteLine("saved: " + Path.GetFullPath(args[1]));
            foreach (var vpuResult in result.BuiltVpus)
            {
                Console.WriteLine($"  module {vpuResult.ModuleFile}, symbols {vpuResult.SymbolTableFile}, variables {vpuResult.GeneratedVariableDescriptionFile}");
                foreach (string variable in File.ReadLines(vpuResult.GeneratedVariableDescriptionFile).Skip(1))
                {
                    Console.WriteLine("    " + variable);
                }
            }

            var persistence = ComponentContainer.Default.GetProvidedComponentPart<IPersistenceManager>(true);
            using (var application = persistence.LoadArchive(Path.GetFullPath(args[1])))
            {
                var system = application.SimulationSystem;
                Console.WriteLine($"system {system.Name}: {system.MetaData.Description}");
                foreach (var vpu in system.Vpus)
                {
                    Console.WriteLine($"  VPU {vpu.Name} ({vpu.Id}) on {vpu.TargetSimulationModule.TsmIdentifier}, {vpu.VpuFileReferences.VariableDescriptions.Count()} variable description(s)");
                }
            }

            return 0;
        }
    }
}
