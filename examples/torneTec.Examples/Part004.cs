/*
 * Runs the variable description handler from the command line: it fills an application folder with
 * the parser tools, starts the component with that folder as its root, builds a small variable
 * description with two variables and asks a writer for the variable description files of a built
 * target. The nested types supply what the writer reads: a build result over the given map,
 * download and configuration files, a little-endian target with natural alignment, one RAM data
 * section, an identity scaling and two updaters. The component is started before its writer is
 * requested and shut down once the results are printed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderCore.VariableDescription;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.SimulationTargets;
using torneTec.Veos.Common.Libraries.BuilderTypes.TargetSoftware;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.IO;
using torneTec.Veos.Components;
using torneTec.Veos.Components.ApplicationCoreServices.Environment;
using torneTec.Veos.Components.ApplicationCoreServices.ExtensionService;
using torneTec.Veos.Components.VariableDescriptionHandler;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 004: the host starts the VariableDescriptionHandler component with an application whose
    /// build folder holds the variable file parsers (TrcAddressUpdater of part 068 and the map tool
    /// stand-ins), then has it create the variable description files of a built target.
    /// Usage: 004 &lt;source .trc/.a2l/.hex/.mot&gt; &lt;map file&gt; &lt;download file&gt; &lt;target config .xml&gt; [output dir]
    /// </summary>
    public static class Part004
    {
        /// <summary>
        /// Copied into the parser folder only when they sit next to the running program; any that
        /// are absent are skipped without error.
        /// </summary>
        private static readonly string[] ParserFiles =
        {
            "TrcAddressUpdater.exe", "torneTec.Common.TrcAddressUpdater.dll", "torneTec.Common.VariableFramework.TrcParser.dll",
            "torneTec.Common.AddressOffsetCalculator.dll", "PlatformToNormalizedMapFile.exe", "A2LAddressUpdater.exe", "objcopy.exe",
        };

        public static int Run(string[] args)
        {
            // Fewer than four arguments prints the usage and returns 2; only the output directory
            // is optional.
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: 004 <source .trc/.a2l/.hex/.mot> <map file> <download file> <target config .xml> [output dir]");
                return 2;
            }

            // Prints each forwarded message with severity, module, code and parameter values, and
            // gives an empty string back to the forwarder.
            OffSimMessageForwarder.SubmitMessageEvent += (message, type) =>
            {
                Console.WriteLine("  [" + message.Severity + "] " + message.ModuleName + " " + message.MessageCode + ": "
                                  + string.Join(", ", message.Parameters.Select(p => p.Value)));
                return string.Empty;
            };

            // The host's installation: <root>/Build/VariableFileParser/bin holds the parsers.
            string root = Path.Combine(Path.GetTempPath(), "torneTec004", "Application");
            string parserBin = Path.Combine(root, "Build", "VariableFileParser", "bin");
            // CreateDirectory creates every missing level and does nothing when the folder exists,
            // so repeated runs reuse the same tree.
            Directory.CreateDirectory(parserBin);
            foreach (string file in ParserFiles.Where(f => File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f))))
            {
                // Overwrite is true, so a rerun replaces copies from an earlier run.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(parserBin, file), true);
            }

            // The root given here is the folder whose Build/VariableFileParser/bin was filled
            // above; it is set before the component is created and started.
            VariableDescriptionHandlerComponent.ApplicationCoreServices = new ApplicationCoreServices(root, new ExtensionAccessor());
            var component = new VariableDescriptionHandlerComponent();
            component.Start();

            var platform = new TargetPlatform();
            // The description uses the same platform object that is passed below as
            // SimulationTargetPlatform.
            var variables = new VariableDescription(platform, active: true);
            // A single section named ".data", which the MemorySection type below always reports as
            // RAM and DATA.
            variables.MemorySections = new[] { new MemorySection(".data") };
            var identity = new IdentityScaling();
            var parameters = variables.Groups.AddNew("Parameters");
            // "limit" is a tunable double with a description; "counter" below is a signed 32-bit
            // signal with no access set; both use the identity scaling.
            parameters.AddVariableDescriptor(new VariableDescriptor(parameters, "limit", DataType.Double)
            {
                SymbolName = "limit", WriteAccess = VariableWriteAccess.Tunable, Description = "Upper limit", Scaling = identity,
            });
            var signals = variables.Groups.AddNew("Signals");
            signals.AddVariableDescriptor(new VariableDescriptor(signals, "counter", DataType.Int32S) { SymbolName = "counter", Scaling = identity });

            // Without a fifth argument the output goes beside the application folder under the
            // temp path; either way the path is made absolute.
            string outputDirectory = Path.GetFullPath(args.Length > 4 ? args[4] : Path.Combine(Path.GetTempPath(), "torneTec004", "Output"));
            // TargetName is the source file name without its extension, e.g. "app" for
            // "model/app.a2l"; the build result takes the map, download and configuration files
            // from args[1], args[2] and args[3] in that order.
            var inputData = new VariableDescriptionInputData
            {
                SourceFile = new VariableDescriptionFileDescriptor(Path.GetFullPath(args[0]), true),
                TargetName = Path.GetFileNameWithoutExtension(args[0]),
                BuildResult = new BuildResult(args[1], args[2], args[3]),
                OutputDirectory = new DirectoryAccess(outputDirectory),
                SimulationTargetPlatform = platform,
                VariableDescription = variables,
                Updaters = new IVariableDescriptionUpdater[] { new SamplingTimesUpdater(), new PlatformUpdater() },
            };

            // The writer comes from the static handler of the component started above.
            IVariableDescriptionWriter writer = VariableDescriptionHandlerComponent.VariableDescriptionHandler.CreateWriter();
            // The TRZ packer (variablemanager of the RTT tools) is not installed here.
            writer.Settings.CreateTrzVariableDescriptionFile = false;
            // One call produces every file; the result lists the files written and the memory
            // sections found.
            IVariableDescriptionResult result = writer.CreateResult(inputData);

            Console.WriteLine("Variable description files:");
            foreach (var file in result.VariableFiles)
            {
                Console.WriteLine("  " + file.VariableFilesType + ": " + file.FullPath);
            }

            Console.WriteLine("Memory sections:");
            foreach (var section in result.MemorySectionsLookup.Values)
            {
                // Start and end addresses print as eight hex digits, e.g. 0x00001000..0x00001FFF,
                // followed by the size in bytes.
                Console.WriteLine($"  {section.Name}: 0x{section.StartAddress:X8}..0x{section.EndAddress:X8} ({section.Size} bytes)");
            }

            // The component is shut down before the exit code is returned.
            component.Shutdown();
            return 0;
        }

        private sealed class SamplingTimesUpdater : ITraceUpdater
        {
            /// <summary>
            /// Fixed text returned whenever the writer asks this updater for sampling times.
            /// </summary>
            public string CreateSamplingTimes() => "-- sampling period: 0.001 s";
        }

        /// <summary>
        /// Only the memory segment text has content; the A2ML and IF_DATA texts are empty strings.
        /// </summary>
        private sealed class PlatformUpdater : IAsamMcd2McUpdater
        {
            public string CreateA2MlDataDefinition() => string.Empty;

            public string CreateA2MlBlockDefinition() => string.Empty;

            public string CreateIfDataSection() => string.Empty;

            public string CreateMemorySegments() => "/begin MEMORY_SEGMENT data \"\" DATA RAM INTERN 0x20000000 0x10 -1 -1 -1 -1 -1 /end MEMORY_SEGMENT";
        }

        private sealed class IdentityScaling : IScaling
        {
            public string Name => "VEOS_Identity";

            /// <summary>
            /// Returns the same IDENTICAL COMPU_METHOD text for every target format and data type.
            /// </summary>
            public string ToString(VariableTargetFormat targetFormat, DataType dataType) =>
                "/begin COMPU_METHOD VEOS_Identity \"\" IDENTICAL \"%g\" \"\" /end COMPU_METHOD";
        }

        private sealed class MemorySection : IMemorySection
        {
            public MemorySection(string name)
            {
                Name = name;
            }

            public string Name { get; }

            /// <summary>
            /// Every section reports RAM and DATA whatever its name.
            /// </summary>
            public MemoryType MemoryType => MemoryType.RAM;

            public PrgType PrgType => PrgType.DATA;
        }

        /// <summary>
        /// A build result over three paths, each made absolute in the constructor; it also serves
        /// as its own target platform.
        /// </summary>
        private sealed class BuildResult : IBuildResult, IBuildTargetPlatform
        {
            public BuildResult(string mapFile, string downloadFile, string targetConfiguration)
            {
                MapFile = new CommonFileDescriptor(Path.GetFullPath(mapFile));
                DownloadFile = new CommonFileDescriptor(Path.GetFullPath(downloadFile));
                TargetConfiguration = new CommonFileDescriptor(Path.GetFullPath(targetConfiguration));
            }

            public IFileDescriptor MapFile { get; }

            public IFileDescriptor DownloadFile { get; }

            /// <summary>
            /// The debug symbol and address information files are null; the executable and symbol
            /// table below reuse the download and map files.
            /// </summary>
            public IFileDescriptor DebugSymbolFile => null;

            public IFileDescriptor AddressInformationFile => null;

            public IFileDescriptor ExecutableFile => DownloadFile;

            /// <summary>
            /// The map file doubles as the symbol table.
            /// </summary>
            public IFileDescriptor SymbolTableFile => MapFile;

            public IList<IFileDescriptor> CustomFiles { get; } = new List<IFileDescriptor>();

            public IBuildTargetPlatform TargetPlatform => this;

            public IFileDescriptor TargetConfiguration { get; }
        }

        /// <summary>
        /// A little-endian 32-bit target with natural alignment.
        /// </summary>
        private sealed class TargetPlatform : ISimulationTargetPlatform, ITargetDataTypeCollection
        {
            /// <summary>
            /// One entry per DataType value except Unknown; Distinct drops repeats where two enum
            /// names share the same value.
            /// </summary>
            private readonly List<ITargetDataType> types = Enum.GetValues(typeof(DataType)).Cast<DataType>().Distinct()
                .Where(t => t != DataType.Unknown).Select(t => (ITargetDataType)new TargetDataType(t)).ToList();

            public ITargetDataTypeCollection TargetTypes => this;

            /// <summary>
            /// Returns null for a type not in the list, Unknown being one of them.
            /// </summary>
            public ITargetDataType this[DataType dataType] => types.FirstOrDefault(t => t.DataType == dataType);

            public IEnumerator<ITargetDataType> GetEnumerator() => types.GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        private sealed class TargetDataType : ITargetDataType
        {
            public TargetDataType(DataType dataType)
            {
                DataType = dataType;
            }

            public DataType DataType { get; }

            public TargetByteOrder ByteOrder => TargetByteOrder.LittleEndian;

            /// <summary>
            /// Natural alignment, equal to the size: 8 for double and the 64-bit integers, 4 for
            /// the 32-bit integers and single, 2 for the 16-bit integers, 1 for every other type.
            /// </summary>
            public uint Alignment => DataType == DataType.Double || DataType == DataType.Int64S || DataType == DataType.Int64U ? 8u
                : DataType == DataType.Int32S || DataType == DataType.Int32U || DataType == DataType.Single ? 4u
                : DataType == DataType.Int16S || DataType == DataType.Int16U ? 2u : 1u;
        }
    }
}
