/*
 * Runs the address updater over the files of a TrcFiles folder, then loads the written output
 * back. It checks variable addresses, struct layouts, symbol table imports and failure on a
 * template with errors.
 */
using System.IO;
using System.Linq;
using torneTec.Common.TrcAddressUpdater;
using torneTec.Common.VariableFramework.TrcParser;
using torneTec.Common.VariableFramework.TrcParser.Document;
using Xunit;

namespace torneTec.Tests.P030
{
    public class TrcAddressUpdaterTests
    {
        private static TrcDocument Update(TrcFiles files)
        {
            // Success is asserted before out.trc is parsed, so every later check reads the
            // updater's output rather than the template.
            Assert.True(new TrcAddressUpdater(files.In, files.Out, files.MapFile, files.ConfigFile).UpdateAddresses());
            return new TrcSerializer().Load(files.Out, new TrcDocumentLoadOptions()).Document;
        }

        [Fact]
        public void UpdateAddresses_SetsAddressesByName()
        {
            using var files = new TrcFiles();

            var addresses = Update(files).GetAllVariables().ToDictionary(v => v.InternalName, v => v.Address);

            Assert.Equal(0x20001000UL, addresses["Model_P.gain"]);
            // Each variable's address comes from the map symbol that has the same name as its
            // internal name.
            Assert.Equal(0x20004000UL, addresses["Model_B.sig"]);
        }

        [Fact]
        public void UpdateAddresses_LaysOutStructsAsTheConfigurationAligns()
        {
            using var files = new TrcFiles();

            var typedefs = Update(files).Typedefs;

            var point = (TrcStructTypedef)typedefs["Point_t"];
            Assert.Equal(4UL, point.Fields["y"].Offset);
            Assert.Equal(12UL, point.SizeInBytes);
            var signals = (TrcStructTypedef)typedefs["Signals_t"];
            // With Float64 aligned to 4, count sits at 0 and pos at 4, taking 12 bytes. The
            // two-point history runs from 16 to 40, the 6-byte label starts at 40, and raw's three
            // 2-byte values start at 46. The pointer at 52 ends the struct at 56.
            Assert.Equal(new ulong[] { 0, 4, 16, 40, 46, 52 }, signals.Fields.Values.Select(f => f.Offset));
            Assert.Equal(56UL, signals.SizeInBytes);
        }

        [Fact]
        public void Import_SymbolDefinedTwiceIsNotUnique()
        {
            using var files = new TrcFiles();
            var table = new SymbolTable();

            // Replacing the gain address with 1F shows that a value without 0x is still read as
            // hex, giving 0x1F. Model_B.x, listed twice, is reported as multiply defined and kept
            // out of Symbols.
            table.Import(files.Write("hex.mapx", TrcFiles.Map.Replace("0x20001000", "1F")));

            Assert.Equal(new[] { "Model_B.x" }, table.MultipleDefinedSymbols);
            Assert.Equal(0x1FU, table.Symbols["Model_P.gain"]);
            Assert.False(table.Symbols.ContainsKey("Model_B.x"));
            Assert.Equal(0x4000U, table.Sections[".data"].Size);
        }

        [Fact]
        public void UpdateAddresses_TemplateWithErrors_FailsWithoutOutput()
        {
            using var files = new TrcFiles("gain\n{\n  type: flt(12)\n}\n");

            // With the flt(12) entry in the template, the updater returns false and writes no
            // output file.
            Assert.False(new TrcAddressUpdater(files.In, files.Out, files.MapFile, files.ConfigFile).UpdateAddresses());
            Assert.False(File.Exists(files.Out));
        }
    }
}
