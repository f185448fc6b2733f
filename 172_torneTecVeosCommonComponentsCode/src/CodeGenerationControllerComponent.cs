// The code generation controller and its frame code generator: a code arranger holds the VPU's
// module configurations and generates the simulation frame code (one C file calling the configured
// modules), and the frame job records in the VPU topology the services the frame provides.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Veos.Common.Components.CodeGenerationController;
using torneTec.Veos.Common.Components.CodeGenerationController.Enumerations;
using torneTec.Veos.Common.Libraries.BuilderCore.CodeGeneration;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderCore.VariableDescription;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using ITargetPlatform = torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration.ITargetPlatform;

namespace torneTec.Veos.Common.Components
{
    /// <summary>
    /// Offers ICodeGenerationController as a multi-port; the implementation is the part that
    /// CreateParts includes.
    /// </summary>
    [MultiPortProvider(typeof(ICodeGenerationController))]
    public class CodeGenerationControllerComponent : ComponentBase
    {
        /// <summary>
        /// Left empty: the part created below takes nothing from other components, so there are no
        /// required ports to connect.
        /// </summary>
        protected override void ConnectRequiredInternal()
        {
        }

        protected override void CreateParts()
        {
            // The single included part is what answers calls on the offered
            // ICodeGenerationController port.
            this.CreateIncludedComponentPart<CodeGenerationController.Internal.CodeGenerationControllerPart>();
        }
    }
}

namespace torneTec.Veos.Common.Components.CodeGenerationController.Internal
{
    /// <summary>
    /// Hands out one code arranger per CreateCodeGenerator call and keeps them in a list until
    /// ResetCodeGenerators is called.
    /// </summary>
    internal class CodeGenerationControllerPart : ICodeGenerationController
    {
        /// <summary>
        /// Grows by one entry per CreateCodeGenerator call; only ResetCodeGenerators empties it.
        /// </summary>
        private readonly List<CodeArranger> arrangers = new List<CodeArranger>();

        /// <summary>The module interfaces the generators know, by definition reference: none besides the frame.</summary>
        public IDictionary<string, Type> SupportedCodeGeneratorMetaInfo { get; } = new Dictionary<string, Type>();

        /// <summary>
        /// Every call builds a fresh arranger with its own frame job and an empty module list, so
        /// two calls for the same platform give two independent arrangers.
        /// </summary>
        public ICodeGenerationArranger CreateCodeGenerator(ITargetPlatform targetPlatform)
        {
            var arranger = new CodeArranger(targetPlatform);
            arrangers.Add(arranger);
            return arranger;
        }

        /// <summary>
        /// Clears only the controller's list; arrangers already returned keep their modules and can
        /// still generate code.
        /// </summary>
        public void ResetCodeGenerators()
        {
            arrangers.Clear();
        }

        /// <summary>
        /// Gathers the module configurations for one target platform and writes the frame file from
        /// them. Its only job is the FrameJob made in the constructor, which reads the same Modules
        /// list.
        /// </summary>
        private sealed class CodeArranger : ICodeGenerationArranger
        {
            private readonly ITargetPlatform platform;
            private readonly List<ICodeGenerationJob> jobs = new List<ICodeGenerationJob>();

            public CodeArranger(ITargetPlatform platform)
            {
                this.platform = platform;
                // The frame job holds this arranger rather than a copy of its modules, so
                // UpdateMetaModel sees every module appended up to the moment it runs.
                jobs.Add(new FrameJob(this));
            }

            public IEnumerable<ICodeGenerationJob> CodeGenerationJobs => jobs;

            public GenericImplementationLocation GenericImplementationBehaviorSetting { get; set; }

            /// <summary>
            /// Kept in append order: StartCodeGeneration writes one comment line per entry in that
            /// order, and FrameJob scans it for an operating system module.
            /// </summary>
            internal List<IModule> Modules { get; } = new List<IModule>();

            /// <summary>
            /// Every configuration is appended, duplicates included; the additionalConfiguration
            /// flag does not change what is stored.
            /// </summary>
            public void AppendModuleConfiguration(IModule moduleConfiguration, bool additionalConfiguration)
            {
                Modules.Add(moduleConfiguration);
            }

            /// <summary>
            /// Writes SimulationFrame.c into outputDirectory, replacing any earlier file, and
            /// returns exactly one result for it. File.WriteAllText creates no folders, so the
            /// directory has to exist already.
            /// </summary>
            public IEnumerable<ICodeGenerationResult> StartCodeGeneration(string outputDirectory)
            {
                var frame = new StringBuilder();
                // The header names the desired platform, or says "a generic platform" when the
                // platform or its desired platform is null; the note about the executable is added
                // only for ProvideExecutable.
                frame.AppendLine("/* Simulation frame for " + (platform?.DesiredTargetPlatform?.Name ?? "a generic platform")
                    + (GenericImplementationBehaviorSetting == GenericImplementationLocation.ProvideExecutable ? ", generic parts linked as executable" : string.Empty) + " */");
                foreach (var module in Modules)
                {
                    frame.AppendLine("/* module " + module.DefinitionReference + " */");
                }
                // Init and Step have empty bodies whatever modules are configured; the modules
                // show up only as the comment lines above.
                frame.AppendLine("void SimulationFrame_Init(void) { }");
                frame.AppendLine("void SimulationFrame_Step(void) { }");
                string file = Path.Combine(outputDirectory, "SimulationFrame.c");
                File.WriteAllText(file, frame.ToString());

                // The result's file collection is created for this arranger's platform and then
                // receives the written file as its single descriptor.
                var result = new FrameResult(new CodeFileCollection(platform), file);
                result.CodeFiles.Add(new CodeFileDescriptor(file));
                return new[] { result };
            }
        }

        /// <summary>
        /// The job each arranger carries: it adds no code of its own and only sets the VPU topology
        /// flags from the arranger's modules.
        /// </summary>
        private sealed class FrameJob : ICodeGenerationJob
        {
            private readonly CodeArranger arranger;

            public FrameJob(CodeArranger arranger)
            {
                this.arranger = arranger;
            }

            /// <summary>
            /// A fixed reference for the frame, the same for every arranger and module set.
            /// </summary>
            public string DefinitionReferenceOfModuleConfiguration => "/torneTec_Sim/SimulationFrame";

            public bool MetaModelUpdateSupported => true;

            /// <summary>The frame provides the message service; an operating system only with a module configuring one.</summary>
            public void UpdateMetaModel(IVpuTopology vpuTopology)
            {
                vpuTopology.MessageServiceAvailable = true;
                // A case-insensitive suffix test: "/A/Os" and "/a/os" both count, "/A/OsExt" does
                // not. It is evaluated when called, so modules appended afterwards take effect
                // only on the next call.
                vpuTopology.OperatingSystemAvailable = arranger.Modules.Any(module => module.DefinitionReference.EndsWith("/Os", StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// Result of one frame generation; the file path is kept only to name the file in the
        /// header section.
        /// </summary>
        private sealed class FrameResult : ICodeGenerationResult
        {
            private readonly string file;

            public FrameResult(ICodeFileCollection codeFiles, string file)
            {
                CodeFiles = codeFiles;
                this.file = file;
            }

            public ICodeFileCollection CodeFiles { get; }

            /// <summary>
            /// A new active description to which nothing is added, so the frame offers no code
            /// symbols.
            /// </summary>
            public IVariableDescription AccessibleCodeSymbols { get; } = new VariableDescription(null, true);

            public string UpdateResultingVariableDescriptionFile(string variableSection)
            {
                // Contributes text only to the "Header" section, for example "# frame
                // SimulationFrame.c" followed by a newline; every other section name yields an
                // empty string.
                return variableSection == "Header" ? "# frame " + Path.GetFileName(file) + Environment.NewLine : string.Empty;
            }
        }
    }
}
