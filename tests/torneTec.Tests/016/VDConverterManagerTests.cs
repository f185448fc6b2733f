using System.IO;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VDConverterManager;
using Xunit;

namespace torneTec.Tests.P016
{
    public class VDConverterManagerTests
    {
        private const string Trc = "group \"G\"\n{\n  a\n  {\n    type: flt(64,IEEE)\n    internal: \"M.a\"\n  }\n  b\n  {\n    type: flt(64,IEEE)\n    internal: \"M.b\"\n  }\n}\n";

        [Fact]
        public void Import_AddsDescriptionToCollection_AndInsertWritesIt()
        {
            string file = Path.GetTempFileName() + ".trc", target = Path.GetTempFileName() + ".trc";
            File.WriteAllText(file, Trc);
            var manager = new VDConverterManagerClass();
            VariableDescriptions database = new VariableDescriptionsClass();

            VariableDescriptions imported = ((IVDImportConverter)manager).Import(database, file,
                manager.GetConverterOptions(file, CMParserTypeConstants.cmptcImport, ""), "vd1");
            ((IVDInsertConverter)manager).Insert(imported.Item(0), target, manager.GetConverterOptions(target, CMParserTypeConstants.cmptcInsert, ""));

            Assert.Same(database.Item("vd1"), imported.Item(0));
            Assert.Equal(2, imported.Item(0).Variables.Count);
            Assert.Contains("internal: \"M.b\"", File.ReadAllText(target));
        }

        [Fact]
        public void GetConverterOptions_UnknownExtension_ThrowsNotFound()
        {
            var ex = Assert.Throws<COMException>(() => new VDConverterManagerClass().GetConverterOptions("x.a2l", CMParserTypeConstants.cmptcImport, ""));
            Assert.Equal((int)DSVDConverterManagerInterfaceErrorConstants.DSVDCMEC_E_NOTFOUND, ex.ErrorCode);
        }

        [Fact]
        public void Options_HoldRawFlagValues()
        {
            IVDImportExportOptions options = new VDConverterManagerClass().GetConverterOptions("x.trc", CMParserTypeConstants.cmptcImport, "");
            options.ErrorOptions = (uint)(tagCMErrorOptionsConstants.cmeocBreakOnFirst | tagCMErrorOptionsConstants.cmeocWriteReadOnlyFiles);
            Assert.Equal(3u, options.ErrorOptions);
        }

        [Fact]
        public void ConverterInformations_FilterByKind()
        {
            var filters = new Filters();
            filters.Add("ParserType", CMParserTypeConstants.cmptcExport);

            VDConverterInformations exporters = new VDConverterManagerClass().ConverterInformations.Filter(filters);

            Assert.Equal("TRC export", exporters.Item(0).Name);
            Assert.Single(exporters);
        }

        [Fact]
        public void EventProvider_ForwardsProgressToHandler()
        {
            var manager = new VDConverterManagerClass();
            uint got = 0;
            _IVDImportExportEvents_OnProgressEventHandler handler = (vd, value, text) => got = value;
            var provider = new _IVDImportExportEvents_EventProvider(manager);
            provider.add_OnProgress(handler);
            var sink = new _IVDImportExportEvents_SinkHelper { m_OnProgressDelegate = handler };

            sink.OnProgress(new VariableDescriptionClass(), 50, "x");
            Assert.Equal(50u, got);

            got = 0;
            provider.remove_OnProgress(handler);
            string file = Path.GetTempFileName() + ".trc";
            File.WriteAllText(file, Trc);
            ((IVDImportConverter)manager).Import(new VariableDescriptionsClass(), file, null, null);
            Assert.Equal(0u, got);
            provider.Dispose();
        }
    }
}
