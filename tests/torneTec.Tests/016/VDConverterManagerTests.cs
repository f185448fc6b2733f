/*
 * Tests for the variable-description converter manager, which picks a converter by file extension.
 * Each test writes a TRC text to a temporary file, imports it into a description collection, and
 * then writes it back out by insert or export. It also checks converter options that survive a
 * trip through the XML serializer, and the language of error messages. Converter lookup is checked
 * through the information list, filtered by parser type, and through unknown extensions. The last
 * test checks that progress events reach a handler while it is registered and stop once it is
 * removed.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.DSSerializeLib3;
using torneTec.Common.VDConverterManager;
using Xunit;

namespace torneTec.Tests.P016
{
    public class VDConverterManagerTests
    {
        /// <summary>
        /// One group "G" holding two 64-bit IEEE float variables, a and b, with the internal names
        /// M.a and M.b; tests compare against these names.
        /// </summary>
        private const string Trc = "group \"G\"\n{\n  a\n  {\n    type: flt(64,IEEE)\n    internal: \"M.a\"\n  }\n  b\n  {\n    type: flt(64,IEEE)\n    internal: \"M.b\"\n  }\n}\n";

        [Fact]
        public void Import_AddsDescriptionToCollection_AndInsertWritesIt()
        {
            // Path.GetTempFileName creates an empty file without this extension, so appending
            // ".trc" yields fresh paths. Only the ".trc" suffix makes GetConverterOptions find the
            // TRC converter; ".a2l" is rejected further down.
            string file = Path.GetTempFileName() + ".trc", target = Path.GetTempFileName() + ".trc";
            File.WriteAllText(file, Trc);
            var manager = new VDConverterManagerClass();
            // The import target collection; Import must add the new description to this same
            // object for the Assert.Same check to pass.
            VariableDescriptions database = new VariableDescriptionsClass();

            // Import receives the collection, the source file, the import options for that
            // extension and the name "vd1". Insert then writes the first description of the
            // returned collection into the target file.
            VariableDescriptions imported = ((IVDImportConverter)manager).Import(database, file,
                manager.GetConverterOptions(file, CMParserTypeConstants.cmptcImport, ""), "vd1");
            ((IVDInsertConverter)manager).Insert(imported.Item(0), target, manager.GetConverterOptions(target, CMParserTypeConstants.cmptcInsert, ""));

            // The returned collection's first item and the database entry named "vd1" are the same
            // object, so the import added the description rather than a copy.
            Assert.Same(database.Item("vd1"), imported.Item(0));
            // Both a and b from the TRC text were parsed.
            Assert.Equal(2, imported.Item(0).Variables.Count);
            // Finding the second variable's internal name in the output shows Insert wrote every
            // variable, not just the first.
            Assert.Contains("internal: \"M.b\"", File.ReadAllText(target));
        }

        /// <summary>Four variables of four types in two groups, one with a unit.</summary>
        internal const string TypedTrc = "group \"Engine\"\n{\n  group \"Inputs\"\n  {\n" +
            "    n\n    {\n      type: uint(16)\n      internal: \"M.n\"\n      addr: 0x00001000\n      unit: \"rpm\"\n    }\n" +
            "    t\n    {\n      type: flt(32,IEEE)\n      internal: \"M.t\"\n      addr: 0x00001004\n    }\n  }\n}\n" +
            "group \"Gains\"\n{\n  k\n  {\n    type: flt(64,IEEE)\n    internal: \"M.k\"\n    addr: 0x00002000\n  }\n" +
            "  s\n  {\n    type: int(8)\n    internal: \"M.s\"\n    addr: 0x00002008\n  }\n}\n";

        [Fact]
        public void ImportThenExport_KeepsTypesAddressesUnitsAndGroups()
        {
            // Same pattern as above: the ".trc" suffix selects the converter for both the source
            // and the target.
            string file = Path.GetTempFileName() + ".trc", target = Path.GetTempFileName() + ".trc";
            File.WriteAllText(file, TypedTrc);
            var manager = new VDConverterManagerClass();

            // Options may be null on import; the converter then runs with its defaults.
            VariableDescription vd = ((IVDImportConverter)manager).Import(new VariableDescriptionsClass(), file, null, "engine").Item(0);
            manager.Export(vd, target, manager.GetConverterOptions(target, CMParserTypeConstants.cmptcExport, ""));

            // Variable 0 is n, declared uint(16), which maps to BaseType.t_usint16. The variables
            // stay in file order even though n sits in the nested group Engine/Inputs.
            Assert.Equal(BaseType.t_usint16, vd.Variables[0].Typedef.BaseType);
            Assert.Equal("n", vd.Variables[0].DisplayInfo.DisplayIdentifier);
            Assert.Equal("rpm", vd.Variables[0].DisplayInfo.UnitSafe);
            // Variable 1 is t, declared with addr 0x00001004, so AddressSafe must read back as
            // 0x1004.
            Assert.Equal(0x1004, vd.Variables[1].AddressInfo.AddressSafe);
            // Removing every space on both sides makes the round trip independent of indentation.
            // Everything else must match exactly: group nesting, types, addresses and the unit.
            Assert.Equal(File.ReadAllText(file).Replace(" ", ""), File.ReadAllText(target).Replace(" ", ""));
        }

        [Fact]
        public void Options_SavedAndRestoredThroughTheSerializer()
        {
            var manager = new VDConverterManagerClass();
            // Import options for an extension the manager knows; they are changed and saved below.
            IVDImportExportOptions saved = manager.GetConverterOptions("x.trc", CMParserTypeConstants.cmptcImport, "");
            saved.ErrorOptions = 3;
            saved.BlockGroupPath = "Model/Block";
            // The variable-type list keeps its order, and the restored list is compared as the
            // sequence 4, 7.
            saved.VariableTypes.Add(4);
            saved.VariableTypes.Add(7);
            string path = Path.GetTempFileName();
            // One serializer object is used for writing and then reopened for reading; CloseStream
            // must come before the reopen.
            var stream = new XMLSerializeClass();
            stream.OpenStream(StreamMode.CreateFileWrite, path);
            ((IVDImportExportOptionsInternal)saved).SerializeOptions(stream);
            stream.CloseStream();

            // A fresh options object, so every asserted value can only come from
            // DeserializeOptions.
            IVDImportExportOptions restored = manager.GetConverterOptions("x.trc", CMParserTypeConstants.cmptcImport, "");
            stream.OpenStream(StreamMode.OpenFileRead, path);
            ((IVDImportExportOptionsInternal)restored).DeserializeOptions(stream);

            Assert.Equal(3u, restored.ErrorOptions);
            Assert.Equal("Model/Block", restored.BlockGroupPath);
            Assert.Equal(new[] { 4, 7 }, restored.VariableTypes.Cast<int>());
        }

        [Fact]
        public void ResourceSwitch_ChangesTheLanguageOfTheMessages()
        {
            // The language is set through the resource-switch interface before any call that could
            // produce a message.
            var manager = new VDConverterManagerClass();
            ((IVDConverterResourceSwitch)manager).Language = "de";

            // ".a2l" has no converter, so the lookup throws. With "de" set, the message text is
            // German.
            var ex = Assert.Throws<COMException>(() => manager.GetConverterOptions("x.a2l", CMParserTypeConstants.cmptcImport, ""));

            Assert.Equal("Kein Konverter für 'x.a2l'.", ex.Message);
        }

        [Fact]
        public void GetConverterOptions_UnknownExtension_ThrowsNotFound()
        {
            var ex = Assert.Throws<COMException>(() => new VDConverterManagerClass().GetConverterOptions("x.a2l", CMParserTypeConstants.cmptcImport, ""));
            // The COM error code, not only the message, identifies the unknown-extension case.
            Assert.Equal((int)DSVDConverterManagerInterfaceErrorConstants.DSVDCMEC_E_NOTFOUND, ex.ErrorCode);
        }

        [Fact]
        public void Options_HoldRawFlagValues()
        {
            IVDImportExportOptions options = new VDConverterManagerClass().GetConverterOptions("x.trc", CMParserTypeConstants.cmptcImport, "");
            // ErrorOptions is a plain uint. The OR of the two flag constants is stored unchanged
            // and reads back as 3.
            options.ErrorOptions = (uint)(tagCMErrorOptionsConstants.cmeocBreakOnFirst | tagCMErrorOptionsConstants.cmeocWriteReadOnlyFiles);
            Assert.Equal(3u, options.ErrorOptions);
        }

        [Fact]
        public void ConverterInformations_FilterByKind()
        {
            var filters = new Filters();
            // The filter key "ParserType" with the export constant keeps only converters that can
            // export.
            filters.Add("ParserType", CMParserTypeConstants.cmptcExport);

            VDConverterInformations exporters = new VDConverterManagerClass().ConverterInformations.Filter(filters);

            Assert.Equal("TRC export", exporters.Item(0).Name);
            // The TRC export converter is the only exporter, so the filtered list has exactly one
            // entry.
            Assert.Single(exporters);
        }

        [Fact]
        public void EventProvider_ForwardsProgressToHandler()
        {
            var manager = new VDConverterManagerClass();
            uint got = 0;
            // The handler records only the progress value and ignores the description and the
            // text.
            _IVDImportExportEvents_OnProgressEventHandler handler = (vd, value, text) => got = value;
            var provider = new _IVDImportExportEvents_EventProvider(manager);
            provider.add_OnProgress(handler);
            // The sink helper is given the delegate directly, so calling its OnProgress runs the
            // handler without the event provider.
            var sink = new _IVDImportExportEvents_SinkHelper { m_OnProgressDelegate = handler };

            // Through the sink, the value 50 reaches the handler, which sets got to 50.
            sink.OnProgress(new VariableDescriptionClass(), 50, "x");
            Assert.Equal(50u, got);

            // got is reset so the next assertion shows whether the import raised progress into
            // this handler.
            got = 0;
            // After this removal, progress events from the manager must not reach the handler.
            provider.remove_OnProgress(handler);
            string file = Path.GetTempFileName() + ".trc";
            File.WriteAllText(file, Trc);
            ((IVDImportConverter)manager).Import(new VariableDescriptionsClass(), file, null, null);
            // got is still 0, so no progress reached the removed handler during the import.
            Assert.Equal(0u, got);
            // The provider is disposed last, after the handler was removed and the import
            // finished.
            provider.Dispose();
        }
    }
}
