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
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Components;
using torneTec.Veos.Components.ApplicationCoreServices.Environment;
using torneTec.Veos.Components.ApplicationCoreServices.ExtensionService;
using torneTec.Veos.Components.VariableDescriptionHandler;
using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.A2lParser;
using MapxReader = torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Map.MapxReader;
using C = torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.A2lParser.Elements;
using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
using Xunit;

namespace torneTec.Tests.P004
{
    [CollectionDefinition("P004", DisableParallelization = true)]
    public class P004Collection
    {
    }

    /// <summary>
    /// The host's part as in Part004: an application whose Build/VariableFileParser/bin holds
    /// TrcAddressUpdater (068) and the map tool stand-in, the component started with it, a writer from
    /// its handler part.
    /// </summary>
    [Collection("P004")]
    public class VariableDescriptionHandlerTests : IDisposable
    {
        private static readonly string BinDirectory = Path.GetDirectoryName(new Uri(typeof(torneTec.Examples.Part004).Assembly.CodeBase).LocalPath);
        private readonly string work = Path.Combine(Path.GetTempPath(), "torneTec.Tests.P004", Guid.NewGuid().ToString("N"));
        private readonly List<IOffSimRawMessage> messages = new List<IOffSimRawMessage>();

        public VariableDescriptionHandlerTests()
        {
            string parserBin = Path.Combine(work, "App", "Build", "VariableFileParser", "bin");
            Directory.CreateDirectory(parserBin);
            foreach (var file in new[] { "TrcAddressUpdater.exe", "torneTec.Common.TrcAddressUpdater.dll", "torneTec.Common.VariableFramework.TrcParser.dll", "torneTec.Common.AddressOffsetCalculator.dll", "PlatformToNormalizedMapFile.exe", "A2LAddressUpdater.exe", "objcopy.exe" })
            {
                File.Copy(Path.Combine(BinDirectory, file), Path.Combine(parserBin, file));
            }

            File.WriteAllText(Path.Combine(work, "model.map"), ".data 0x20000000 0x1000\n                0x20000010                Model_P.gain\n                0x20000018                Model_P.limit\n");
            File.WriteAllText(Path.Combine(work, "model.elf"), "elf");
            File.WriteAllText(Path.Combine(work, "config.xml"), "<HardwareModule><DataTypes /></HardwareModule>");
            OffSimMessageForwarder.SubmitMessageEvent += Collect;
            Start(Path.Combine(work, "App"), new ExtensionAccessor());
        }

        public void Dispose()
        {
            OffSimMessageForwarder.SubmitMessageEvent -= Collect;
        }

        private string Collect(IOffSimRawMessage message, OffSimMessageType type)
        {
            messages.Add(message);
            return string.Empty;
        }

        private static void Start(string root, IExtensionAccessor extensions)
        {
            VariableDescriptionHandlerComponent.ApplicationCoreServices = new ApplicationCoreServices(root, extensions);
            new VariableDescriptionHandlerComponent().Start();
        }

        private VariableDescriptionInputData Input(string sourceName, string sourceText, params IVariableDescriptionUpdater[] updaters)
        {
            string source = Path.Combine(work, sourceName);
            File.WriteAllText(source, sourceText);
            var platform = new Platform();
            var variables = new VariableDescription(platform, active: true);
            var group = variables.Groups.AddNew("Parameters");
            group.AddVariableDescriptor(new VariableDescriptor(group, "limit", DataType.Double) { SymbolName = "Model_P.limit", WriteAccess = VariableWriteAccess.Tunable, Scaling = new Identity() });
            variables.MemorySections = new[] { new Section() };
            return new VariableDescriptionInputData
            {
                SourceFile = new VariableDescriptionFileDescriptor(source, true),
                TargetName = "model",
                BuildResult = new Build(work),
                OutputDirectory = new DirectoryAccess(Path.Combine(work, "out")),
                SimulationTargetPlatform = platform,
                VariableDescription = variables,
                Updaters = updaters,
            };
        }

        private static IVariableDescriptionResult Create(VariableDescriptionInputData input)
        {
            var writer = VariableDescriptionHandlerComponent.VariableDescriptionHandler.CreateWriter();
            writer.Settings.CreateTrzVariableDescriptionFile = false;
            return writer.CreateResult(input);
        }

        private const string Template = "group \"Model Root\"\n{\n  gain\n  {\n    type: flt(64,IEEE)\n    internal: \"Model_P.gain\"\n  }\n}\n";

        [Fact]
        public void Start_FindsParserDirectory_ElseThrows()
        {
            Assert.Equal(Path.Combine(work, "App", "Build", "VariableFileParser", "bin"), VariableDescriptionHandlerComponent.VariableFileParserBinDirectory.FullPath.TrimEnd('/'));
            Assert.Throws<DirectoryNotFoundException>(() => Start(Path.Combine(work, "none"), new ExtensionAccessor()));
            Assert.Throws<InvalidOperationException>(() => Start(Path.Combine(work, "App"), null));
        }

        [Fact]
        public void TraceExport_WritesMapAndTrcWithAddressesFrom068()
        {
            var result = Create(Input("model.trc", Template, new SamplingTimes()));

            Assert.Equal(new[] { VariableDescriptionType.MAP, VariableDescriptionType.TRC }, result.VariableFiles.Select(f => f.VariableFilesType).ToArray());
            string trc = File.ReadAllText(result.VariableFiles.Last().FullPath);
            Assert.Contains("addr: 0x20000010", trc);   // from the template
            Assert.Contains("addr: 0x20000018", trc);   // from the variable description, in its group
            Assert.Contains("flags: PARAM", trc);
            Assert.Equal(0x1000u, result.MemorySectionsLookup[".data"].Size);
        }

        [Fact]
        public void TraceExport_DescriptionWithQuotesAndLineBreak_WrittenAsOneQuotedField()
        {
            var input = Input("model.trc", Template, new SamplingTimes());
            ((VariableDescriptor)input.VariableDescription.Groups.First().Variables.Single()).Description = "Upper \"limit\"\nof gain";

            Assert.Contains("desc: \"Upper  limit of gain\"", File.ReadAllText(Create(input).VariableFiles.Last().FullPath));
        }

        [Fact]
        public void TraceExport_SymbolMissing_ReportsIncompleteUpdate()
        {
            Create(Input("model.trc", Template.Replace("Model_P.gain", "Model_P.missing"), new SamplingTimes()));

            Assert.Contains(messages, m => m.MessageCode == new AddressUpdateNotCompletedMessage("x").MessageCode);
        }

        [Fact]
        public void TraceExport_HooksRunInChain_FailedHookPassesInputOn()
        {
            Start(Path.Combine(work, "App"), new ExtensionAccessor(new[]
            {
                new HookInformation { Function = HookFunction.VdhCreateTrtHook, ExecutableFile = "/bin/cp", ProcessArguments = "%InputFile% %OutputFile%", MaxDurationInSeconds = 30 },
                new HookInformation { Function = HookFunction.VdhCreateTrtHook, ExecutableFile = "/bin/false", ProcessArguments = "%InputFile%", MaxDurationInSeconds = 30 },
            }));

            var result = Create(Input("model.trc", Template, new SamplingTimes()));

            Assert.True(File.Exists(Path.Combine(work, "out", "model.Hook1.trt")));
            Assert.Contains(messages, m => m is HookFailedWrongExitCodeMessage);
            Assert.Contains("addr: 0x20000010", File.ReadAllText(result.VariableFiles.Last().FullPath));
        }

        [Fact]
        public void TraceExport_BadTemplate_Throws()
        {
            Assert.Throws<VariableDescriptionHandlerException>(() => Create(Input("model.trc", "group \"G\"\n{\n  x\n", new SamplingTimes())));
        }

        [Fact]
        public void TraceExport_WithoutTraceUpdater_Throws()
        {
            Assert.Throws<ArgumentException>(() => Create(Input("model.trc", Template)));
        }

        [Fact]
        public void A2lExport_ExtendsModuleFillsAddressesAndWritesHex()
        {
            // The download file: the ELF object of the example, whose .data holds 16 bytes.
            File.Copy(Path.Combine(BinDirectory, "..", "..", "..", "..", "..", "examples", "004", "model.o"), Path.Combine(work, "model.elf"), true);

            var result = Create(Input("model.a2l", "/begin PROJECT P \"\"\n  /begin MODULE M \"m\"\n    /begin IF_DATA OLD /end IF_DATA\n  /end MODULE\n/end PROJECT\n", new NoA2lBlocks()));

            Assert.Equal(new[] { VariableDescriptionType.MAP, VariableDescriptionType.A2L, VariableDescriptionType.HEX }, result.VariableFiles.Select(f => f.VariableFilesType).ToArray());
            string a2l = File.ReadAllText(result.VariableFiles.ElementAt(1).FullPath);
            Assert.Contains("ECU_ADDRESS 0x20000018", a2l);
            Assert.Contains("BYTE_ORDER             MSB_LAST", a2l);   // the little-endian target of the test
            Assert.DoesNotContain("IF_DATA OLD", a2l);
            Assert.StartsWith(":020000042000DA", File.ReadAllText(result.VariableFiles.Last().FullPath));
        }

        [Fact]
        public void PassThrough_HexSource_RunsModifiersIntoTarget()
        {
            var result = Create(Input("model.hex", ":00000001FF", new Suffix("; modified"), new Suffix("; twice")));

            var target = result.VariableFiles.Single();
            Assert.Equal(Path.Combine(work, "out", "model.a2l"), target.FullPath);
            Assert.Equal(":00000001FF; modified; twice", File.ReadAllText(target.FullPath));
        }

        [Fact]
        public void CreateResult_RejectsBlankTargetAndUnsupportedType()
        {
            var input = Input("model.trc", Template, new SamplingTimes());
            input.TargetName = " ";
            Assert.Throws<ArgumentNullException>(() => Create(input));
            Assert.Throws<NotSupportedException>(() => Create(Input("model.a2lt", "x")));
        }

        [Fact]
        public void MapxSections_ParsedByNameAndHexValues()
        {
            var sections = new MapxReader().Parse(Mapx("<Section Name=\"data\" StartAddress=\"0x1F00\" Size=\"0x100\"/>"));

            Assert.Equal(7936u, sections["data"].StartAddress);
            Assert.Equal(256u, sections["data"].Size);
        }

        [Fact]
        public void MapxSections_DuplicateOrBad_ReportedThenThrows()
        {
            var file = Mapx("<Section Name=\"data\" StartAddress=\"0x1F00\" Size=\"0x100\"/><Section Name=\"data\" StartAddress=\"0x2000\" Size=\"0xZZ\"/>");

            Assert.Throws<VariableDescriptionHandlerException>(() => new MapxReader().Parse(file));
            Assert.Contains(messages, m => m is LinkerSectionNotUniqueMessage);
            Assert.Contains(messages, m => m is CouldNotParseLinkerSectionMessage);
        }

        [Fact]
        public void A2lParser_KeepsTextAndFindsModuleBlocks()
        {
            const string a2l = "ASAP2_VERSION 1 71\n/begin PROJECT P \"\"\n  /begin MODULE M \"long id\" /* c */\n    /begin MOD_PAR \"\" /end MOD_PAR\n  /end MODULE\n/end PROJECT\n";
            var root = new Parser().Parse(a2l);
            var writer = new StringWriter();
            root.WriteTo(writer);

            Assert.Equal(a2l, writer.ToString());
            var module = (C.Module)((C.Composite)root.Children.Last(c => c is C.Composite)).Children.First(c => c is C.Module);
            Assert.Contains(module.Children, c => c is C.ModPar);
            Assert.Throws<VariableDescriptionHandlerException>(() => new Parser().Parse("/begin MODULE M \"\"\n"));
        }

        private MapxFile Mapx(string sections)
        {
            File.WriteAllText(Path.Combine(work, "test.mapx"), "<NormalizedMapFile><Sections>" + sections + "</Sections></NormalizedMapFile>");
            return new MapxFile("test", new DirectoryInfo(work));
        }

        private sealed class SamplingTimes : ITraceUpdater
        {
            public string CreateSamplingTimes() => "-- sampling period: 0.001 s";
        }

        private sealed class NoA2lBlocks : IAsamMcd2McUpdater
        {
            public string CreateA2MlDataDefinition() => string.Empty;

            public string CreateA2MlBlockDefinition() => string.Empty;

            public string CreateIfDataSection() => string.Empty;

            public string CreateMemorySegments() => string.Empty;
        }

        private sealed class Identity : IScaling
        {
            public string Name => "Identity";

            public string ToString(VariableTargetFormat targetFormat, DataType dataType) => "/begin COMPU_METHOD Identity \"\" IDENTICAL \"%g\" \"\" /end COMPU_METHOD";
        }

        private sealed class Section : IMemorySection
        {
            public string Name => ".data";

            public MemoryType MemoryType => MemoryType.RAM;

            public PrgType PrgType => PrgType.DATA;
        }

        private sealed class DataTypeLayout : ITargetDataType
        {
            public DataTypeLayout(DataType dataType) => DataType = dataType;

            public DataType DataType { get; }

            public TargetByteOrder ByteOrder => TargetByteOrder.LittleEndian;

            public uint Alignment => 4;
        }

        private sealed class Suffix : IAsamMcd2McModifier
        {
            private readonly string suffix;

            public Suffix(string suffix) => this.suffix = suffix;

            public string ProcessFileContent(string fileContent) => fileContent + suffix;
        }

        private sealed class Build : IBuildResult, IBuildTargetPlatform
        {
            public Build(string directory)
            {
                MapFile = new CommonFileDescriptor(Path.Combine(directory, "model.map"));
                DownloadFile = new CommonFileDescriptor(Path.Combine(directory, "model.elf"));
                TargetConfiguration = new CommonFileDescriptor(Path.Combine(directory, "config.xml"));
            }

            public IFileDescriptor MapFile { get; }

            public IFileDescriptor DownloadFile { get; }

            public IFileDescriptor DebugSymbolFile => null;

            public IFileDescriptor AddressInformationFile => null;

            public IFileDescriptor ExecutableFile => DownloadFile;

            public IFileDescriptor SymbolTableFile => MapFile;

            public IList<IFileDescriptor> CustomFiles { get; } = new List<IFileDescriptor>();

            public IBuildTargetPlatform TargetPlatform => this;

            public IFileDescriptor TargetConfiguration { get; }
        }

        private sealed class Platform : ISimulationTargetPlatform, ITargetDataTypeCollection
        {
            public ITargetDataTypeCollection TargetTypes => this;

            public ITargetDataType this[DataType dataType] => new DataTypeLayout(dataType);

            public IEnumerator<ITargetDataType> GetEnumerator() => Enumerable.Empty<ITargetDataType>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }
}
