using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.Common.VariableFramework.TrcParser;
using torneTec.Common.VariableFramework.TrcParser.Document;
using torneTec.HostCoreServer.VDFGenerator;
using Xunit;

namespace torneTec.Tests.P035
{
    public class VDFGeneratorTests : IDisposable
    {
        private enum Mode { Off = 0, On = 1 }

        private readonly string dir = Path.Combine(Path.GetTempPath(), "P035_" + Guid.NewGuid().ToString("N"));

        public VDFGeneratorTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Creates a document with both categories as the host server does.
        /// </summary>
        private static VDFDocument NewDocument(VDFPlatform platform = VDFPlatform.ScalexioOrLater)
        {
            var document = new VDFDocument(platform);
            document.AddCategory(VDFCategoryType.Measurements, new VDFCategory(document, (int)VDFCategoryType.Measurements, "Measurements"));
            document.AddCategory(VDFCategoryType.Parameters, new VDFCategory(document, (int)VDFCategoryType.Parameters, "Parameters"));
            return document;
        }

        [Fact]
        public void J1_DocumentModel_ConvertsToATraceTemplateThatLoads()
        {
            VDFDocument document = NewDocument();
            document.TypeDefintionPrefix = "M_";
            IVDFStruct point = document.AddStruct("Point_t").AddField("x", typeof(short)).AddField("y", typeof(double));
            IVDFGroup group = document.GetCategory(VDFCategoryType.Measurements).AddGroup("Engine");
            group.AddVariable("mode", typeof(Mode), 0x100).InternalName = "Model_B.mode";
            group.AddStructVariable("pos", point, 0x200);
            document.GetCategory(VDFCategoryType.Parameters).AddArray("map", typeof(float), 2, 3, ArrayMajorOrder.RowMajorOrder, 0x300);

            string file = Path.Combine(dir, "out.trc");
            using (var stream = File.Create(file))
            {
                document.ToTrcDocument().Save(stream);
            }

            TrcDocumentLoadResult result = new TrcSerializer().Load(file, new TrcDocumentLoadOptions());
            Assert.True(result.ParseSucceeded);
            Assert.Equal(new[] { "M_Mode", "M_ArrayDT1_2_3_Row", "Point_t" }, result.Document.Typedefs.Keys);
            var pointTypedef = (TrcStructTypedef)result.Document.Typedefs["Point_t"];
            Assert.Equal(16UL, pointTypedef.SizeInBytes);
            Assert.Equal(new[] { 0UL, 8UL }, pointTypedef.Fields.Values.Select(f => f.Offset));
            Assert.Equal(new[] { "Model_B.mode", "pos", "map" }, result.Document.GetAllVariables().Select(v => v.InternalName));
            Assert.Equal(new[] { 0x100UL, 0x200UL, 0x300UL }, result.Document.GetAllVariables().Select(v => v.Address));
        }

        [Fact]
        public void J2_PlatformConfig_ReadsTheEmbeddedTargetConfiguration()
        {
            var scalexio = new PlatformConfig(VDFPlatform.ScalexioOrLater);
            var ds1403 = new PlatformConfig(VDFPlatform.DS1401_DS1403_MicroLabBox);

            Assert.Equal(VDFByteOrder.MSB_LAST, scalexio.ByteOrder);
            Assert.Equal(VDFByteOrder.MSB_FIRST, ds1403.ByteOrder);
            Assert.Equal(new byte[] { 1, 2, 4, 4, 8 }, new[] { scalexio.ByteAlignment, scalexio.WordAlignment, scalexio.DoubleWordAlignment, scalexio.Float32Alignment, scalexio.Float64Alignment });
            Assert.Equal("-32768", scalexio.GetMinValue(typeof(short)));
            Assert.Equal("MSB_FIRST", ds1403.GetByteOrder(typeof(int)));
            Assert.Contains("System.Enum                         (32 bit,-2147483648,2147483647)", scalexio.ToString());
        }

        [Fact]
        public void PlatformConfig_TypesDescribedAsNotSupported_AreRejectedByTheDocument()
        {
            var ds1403 = new PlatformConfig(VDFPlatform.DS1401_DS1403_MicroLabBox);
            Assert.False(ds1403.IsVariableDataTypeSupported(typeof(long)));
            Assert.True(ds1403.IsVariableDataTypeSupported(typeof(Mode)));
            Assert.False(ds1403.IsVariableDataTypeSupported(typeof(decimal)));
            Assert.Contains("System.Int64                        not supported", ds1403.ToString());

            IVDFCategory parameters = NewDocument(VDFPlatform.DS1401_DS1403_MicroLabBox).GetCategory(VDFCategoryType.Parameters);
            Assert.Throws<VDFGeneratorException>(() => parameters.AddVariable("big", typeof(long), 0));
        }

        [Fact]
        public void PlatformConfig_PlatformWithoutTargetConfiguration_Throws()
        {
            Assert.Throws<PlatformNotSupportedException>(() => new VDFDocument());
        }

        [Fact]
        public void J3_Asap2Output_FillsTheTemplate()
        {
            VDFDocument document = NewDocument();
            document.Asap2Config.ProjectName = "Demo";
            document.PlatformConfig.IpAddress = "127.0.0.1";
            IVDFServiceInfo task = document.AddServiceInfo(2, "Task_10ms");
            IVDFVariable speed = document.GetCategory(VDFCategoryType.Measurements).AddGroup("Engine").AddVariable("speed", typeof(float), 0x20001000);
            speed.ServiceInfo = task;
            IVDFVariable gain = document.GetCategory(VDFCategoryType.Parameters).AddVariable("gain", typeof(double), 0x20002000);
            gain.Max = "10";

            string file = Path.Combine(dir, "out.a2l");
            using (var writer = new VDFAsap2Writer(file))
            {
                document.WriteDocument(writer);
            }

            string[] raw = File.ReadAllLines(file);
            string[] lines = raw.Select(l => l.Trim()).ToArray();
            Assert.Contains("\t\t0x0103", raw);
            Assert.Equal(string.Empty, raw[Array.IndexOf(lines, "/begin EVENT \"Task_10ms\" \"Task_10m\" 2 DAQ 0xFF 0 6 0 /end EVENT") + 1].Trim());
            Assert.Contains("/begin PROJECT Demo \"Generated by torneTec VDFGenerator\"", lines);
            Assert.Contains("BYTE_ORDER MSB_LAST", lines);
            Assert.Contains("ADDRESS \"127.0.0.1\"", lines);
            Assert.Contains("/begin EVENT \"Task_10ms\" \"Task_10m\" 2 DAQ 0xFF 0 6 0 /end EVENT", lines);
            Assert.Contains("/begin MEASUREMENT Measurements.Engine.speed \"\"", lines);
            Assert.Contains("ECU_ADDRESS                         0x20001000 /* @MemoryAddress@speed@ */", lines);
            Assert.Contains("/begin IF_DATA XCP /begin DAQ_EVENT FIXED_EVENT_LIST EVENT 2 /end DAQ_EVENT /end IF_DATA", lines);
            Assert.Contains("/begin CHARACTERISTIC Parameters.gain \"\"", lines);
            Assert.Contains("10                                  /* UpperLimit */", lines);
            Assert.Contains("/begin RECORD_LAYOUT RL_FLOAT64_IEEE_COLUMN_DIR", lines);
            Assert.Equal("/end PROJECT", lines.Last());
        }

        [Fact]
        public void Asap2Output_TemplateLineWithTwoPlaceholders_GetsEachValue()
        {
            VDFDocument document = NewDocument();
            document.Asap2Config.ProjectName = "Demo";
            byte[] template = System.Text.Encoding.ASCII.GetBytes("/begin PROJECT ${projectName} ${moduleName}\n");
            document.Asap2Doc = new Asap2DocumentExtension(document, new StreamReader(new MemoryStream(template)));

            string file = Path.Combine(dir, "two.a2l");
            using (var writer = new VDFAsap2Writer(file))
            {
                document.WriteDocument(writer);
            }

            Assert.Equal("/begin PROJECT Demo VDFModule", File.ReadAllLines(file).Single().Trim());
        }

        [Fact]
        public void J4_ValueSortedSet_EnumeratesKeysByValue_KeepingTheFirstValue()
        {
            var set = new ValueSortedSet<string, int>(EqualityComparer<string>.Default, Comparer<int>.Default);
            set.AddItem("b", 2);
            set.AddItem("a", 1);
            set.AddItem("b", 9);

            Assert.Equal(new[] { "a", "b" }, set);
            Assert.Throws<ArgumentException>(() => set.Add("a", 3));
        }

        [Fact]
        public void AddServiceInfo_ServicesSortByIndex_DuplicateAndNegativeIndexThrow()
        {
            VDFDocument document = NewDocument();
            document.AddServiceInfo(3, "Slow");
            document.AddServiceInfo(1, "Fast");

            Assert.Equal(new[] { "Fast", "Slow" }, document.ServiceInfos.Select(s => s.Name));
            Assert.Throws<ArgumentException>(() => document.AddServiceInfo(3, "Other"));
            Assert.Throws<VDFGeneratorException>(() => document.AddServiceInfo(-1, "Bad"));
            Assert.Throws<VDFGeneratorException>(() => document.AddServiceInfo(4, "no name"));
        }

        [Fact]
        public void Identifiers_GroupsAndAliasesAreMadeUniqueInTheDocument()
        {
            VDFDocument document = NewDocument();
            IVDFCategory measurements = document.GetCategory(VDFCategoryType.Measurements);
            IVDFGroup first = measurements.AddGroup("Ctrl A");
            IVDFGroup second = measurements.AddGroup("Ctrl_A");

            Assert.Equal(new[] { "Ctrl_A", "Ctrl_A_2" }, new[] { first.Identifier, second.Identifier });
            Assert.Equal("Measurements.Ctrl_A_2.x", second.AddVariable("x", typeof(int), 0).Alias);
            Assert.Throws<VDFGeneratorException>(() => second.AddVariable("x", typeof(int), 4));
            Assert.Throws<ArgumentException>(() => { document.AddStruct("S"); document.AddStruct("S"); });
        }

        [Fact]
        public void TypeDefinitions_EqualArrayTypesShareOne_MajorOrderCountsOnlyForMatrices()
        {
            VDFDocument document = NewDocument();
            IVDFCategory parameters = document.GetCategory(VDFCategoryType.Parameters);
            parameters.AddArray("a", typeof(int), 1, 4, ArrayMajorOrder.RowMajorOrder, 0);
            parameters.AddArray("b", typeof(int), 1, 4, ArrayMajorOrder.ColumnMajorOrder, 16);
            parameters.AddArray("c", typeof(int), 2, 2, ArrayMajorOrder.RowMajorOrder, 32);
            parameters.AddArray("d", typeof(int), 2, 2, ArrayMajorOrder.ColumnMajorOrder, 48);

            Assert.Equal(3, document.ArrayTypeDefs.Count());
            Assert.Throws<VDFGeneratorException>(() => parameters.AddArray("e", typeof(int), 0, 2, ArrayMajorOrder.RowMajorOrder, 64));
        }

        [Fact]
        public void WriteGroupContent_WritesOneGroupWithItsFragments()
        {
            VDFDocument document = NewDocument();
            document.GetCategory(VDFCategoryType.Measurements).AddGroup("Engine").AddVariable("rpm", typeof(ushort), 0x40);
            string fragment = Path.Combine(dir, "frag.a2l");
            File.WriteAllText(fragment, "/* fragment of ${refGroupPath} */\n");
            document.AddFragment(fragment, VDFTypes.Asap2, new[] { "Measurements", "Engine" }, "Measurements/Engine");
            document.AddFragment(fragment, VDFTypes.Trc, new[] { "Measurements", "Engine" });

            string file = Path.Combine(dir, "engine.a2l");
            using (var writer = new VDFAsap2Writer(file))
            {
                document.WriteGroupContent(writer, new[] { "Measurements", "Engine" });
                Assert.Throws<VDFGeneratorException>(() => document.WriteGroupContent(writer, new[] { "Measurements", "Gearbox" }));
            }

            string text = File.ReadAllText(file);
            Assert.Contains("/begin MEASUREMENT Measurements.Engine.rpm \"\"", text);
            Assert.Single(text.Split('\n'), l => l.Trim() == "/* fragment of Measurements/Engine */");
            Assert.Throws<VDFGeneratorException>(() => document.WriteDocument(null));
        }
    }
}
