/*
 * Tests the symbol table parser end to end. Each test lays out a build in a fresh temp directory
 * from a linker-style map, runs the parser through the engine or the legacy wrapper, and reads the
 * written XML back with CreateLookupTable. The static constructor installs the engine once, before
 * any test runs. The lookup tests write small XML files directly to check hex parsing, module
 * filtering and error reporting. Tests that collect messages attach a handler to the static
 * OffSimMessageForwarder event and detach it in finally. The shared xUnit collection keeps such
 * tests from running in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Examples;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Exceptions;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Messages;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosTypes;
using Xunit;

namespace torneTec.Tests.P061
{
    [Collection("Veos messages")]
    public class SymbolTableParserTests
    {
        /// <summary>
        /// Three sections, each followed by one symbol at the section's start address: main_step
        /// and x belong to main.o, and y belongs to other.o. Because y sits in a second module, the
        /// tests can tell whether a table was filtered by module.
        /// </summary>
        private const string Map =
            " .text          0x0000000000001000       0x40 obj/main.o\n" +
            "                0x0000000000001000                main_step\n" +
            " .data          0x0000000000001f00        0x8 obj/main.o\n" +
            "                0x0000000000001f00                x\n" +
            " .bss           0x0000000000002000        0x4 obj/other.o\n" +
            "                0x0000000000002000                y\n";

        // The parser environment and the target modules directory are set once per process.
        private static readonly string TsmRoot = P062.TargetModules.Root;
        /// <summary>
        /// Shared by the engine installation and every parse call, so all tests use the same target
        /// module description.
        /// </summary>
        private static readonly Part061.HostGccTsm Tsm = new Part061.HostGccTsm();

        static SymbolTableParserTests()
        {
            Part061.InstallParserEngine(TsmRoot, Tsm);
        }

        /// <summary>
        /// Creates a unique p061-&lt;guid&gt; directory holding input.map and a one-line main.c,
        /// then lays out a build named model from them. The returned code file descriptors are what
        /// ParseSymbolTable takes. A null map leaves codeFiles null without laying out a build.
        /// </summary>
        private static string NewWorkingDirectory(string map, out List<ICodeFileDescriptor> codeFiles)
        {
            string directory = Path.Combine(Path.GetTempPath(), "p061-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            string mapFile = Path.Combine(directory, "input.map");
            File.WriteAllText(mapFile, map);
            string code = Path.Combine(directory, "main.c");
            File.WriteAllText(code, "int x;");
            codeFiles = map == null ? null : Part061.LayOutBuild(directory, "model", Tsm, mapFile, new[] { code });
            return directory;
        }

        /// <summary>
        /// Wraps the given module fragments in the ddObj and SymbolsObj elements that a symbol
        /// table file starts with, and writes them to a unique temp file, so the lookup tests need
        /// no parser run.
        /// </summary>
        private static string Xml(string symbols)
        {
            string file = Path.Combine(Path.GetTempPath(), "p061-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, "<ddObj><SymbolsObj>" + symbols + "</SymbolsObj></ddObj>");
            return file;
        }

        [Fact]
        public void TheEngineWritesTheSymbolTableOfTheCodeFilesModules()
        {
            List<ICodeFileDescriptor> codeFiles;
            string directory = NewWorkingDirectory(Map, out codeFiles);
            IFileDescriptor table;
            using (IParserEngine engine = TlSymbolTableParserFactory.CreateNewParserEngine())
            using (ISymbolTableParser parser = engine.CreateSymbolTableParser())
            {
                // The table is written into this directory, so it must be set before
                // ParseSymbolTable.
                parser.WorkingDirectory = directory;
                // Only main.c is among the code files, so the table written as model.xml beside
                // the executable holds main_step and x but not y from other.o.
                table = parser.ParseSymbolTable(new Part061.Executable(Path.Combine(directory, "model.elf")), Tsm, codeFiles);
            }
            Assert.Equal(Path.Combine(directory, "model.xml"), table.FullPath);
            var lookup = TlParserWrapper.CreateLookupTable(table.FullPath);
            Assert.Equal(new Dictionary<string, ulong> { { "main_step", 0x1000 }, { "x", 0x1F00 } }, lookup);
        }

        [Fact]
        public void TheLegacyWrapperParsesThroughTheLoadedLibrary()
        {
            List<ICodeFileDescriptor> codeFiles;
            string directory = NewWorkingDirectory(Map, out codeFiles);
            // The legacy wrapper needs the library loaded before parsing and freed afterwards; the
            // finally frees it even when parsing throws.
            TlParserWrapper.LoadParserDll();
            try
            {
                // An empty module list yields every module in model.xml, so the lookup for OTHER
                // finds the lowercase other module holding y at 0x2000.
                TlParserWrapper.ParseSymbolTable(Path.Combine(directory, "model"), new string[0], Tsm);
            }
            finally
            {
                TlParserWrapper.FreeParserDll();
            }
            var lookup = TlParserWrapper.CreateLookupTable(Path.Combine(directory, "model.xml"), "OTHER");
            Assert.Equal(0x2000UL, Assert.Single(lookup).Value);
        }

        [Fact]
        public void AMissingMapFailsWithTheLibrarysMessage()
        {
            List<ICodeFileDescriptor> codeFiles;
            string directory = NewWorkingDirectory(Map, out codeFiles);
            // With model.map gone, the parser throws with error code 1 and a message naming the
            // file. It also submits a SymbolTableParserFailed message, which the handler collects.
            File.Delete(Path.Combine(directory, "model.map"));
            var messages = new List<IOffSimRawMessage>();
            SubmitMessageEventHandler handler = (message, type) => { messages.Add(message); return string.Empty; };
            OffSimMessageForwarder.SubmitMessageEvent += handler;
            try
            {
                using (IParserEngine engine = TlSymbolTableParserFactory.CreateNewParserEngine())
                using (ISymbolTableParser parser = engine.CreateSymbolTableParser())
                {
                    parser.WorkingDirectory = directory;
                    var exception = Assert.Throws<SymbolParserFailedException>(() =>
                        parser.ParseSymbolTable(new Part061.Executable(Path.Combine(directory, "model.elf")), Tsm, codeFiles));
                    Assert.Equal(1, exception.ErrorCode);
                    Assert.Contains("model.map not found", exception.Message);
                }
            }
            finally
            {
                OffSimMessageForwarder.SubmitMessageEvent -= handler;
            }
            Assert.Contains(messages, m => m is SymbolTableParserFailed);
        }

        [Fact]
        public void TheLookupTableReadsHexAddressesOfTheRequestedModule()
        {
            // Module a holds x at 0x1F00, which is 7936. The lookup for A still finds it, so
            // module names match regardless of case. Without a module name both symbols come back,
            // and an unknown module c throws.
            string file = Xml("<ModulenameObj name=\"a\"><SymbolnameObj name=\"x\"><AddressProperty>0x1F00</AddressProperty></SymbolnameObj></ModulenameObj>"
                + "<ModulenameObj name=\"b\"><SymbolnameObj name=\"y\"><AddressProperty>10</AddressProperty></SymbolnameObj></ModulenameObj>");
            Assert.Equal(7936UL, TlParserWrapper.CreateLookupTable(file, "A")["x"]);
            Assert.Equal(2, TlParserWrapper.CreateLookupTable(file).Count);
            var exception = Assert.Throws<LookupTableCreationFailedException>(() => TlParserWrapper.CreateLookupTable(file, "c"));
            Assert.Contains("'c' was not found", exception.Message);
        }

        [Fact]
        public void InvalidAndDuplicateSymbolsAreReportedAndLeftOut()
        {
            var messages = new List<IOffSimRawMessage>();
            SubmitMessageEventHandler handler = (message, type) => { messages.Add(message); return string.Empty; };
            OffSimMessageForwarder.SubmitMessageEvent += handler;
            IDictionary<string, ulong> lookup;
            try
            {
                // x at 0x1 is kept. 1x is not a valid identifier, and the second x repeats a name
                // already added, so both are left out, each with its own message, and only x with
                // 1 remains.
                lookup = TlParserWrapper.CreateLookupTable(Xml("<ModulenameObj name=\"a\">"
                    + "<SymbolnameObj name=\"x\"><AddressProperty>0x1</AddressProperty></SymbolnameObj>"
                    + "<SymbolnameObj name=\"1x\"><AddressProperty>0x2</AddressProperty></SymbolnameObj>"
                    + "<SymbolnameObj name=\"x\"><AddressProperty>0x3</AddressProperty></SymbolnameObj></ModulenameObj>"));
            }
            finally
            {
                OffSimMessageForwarder.SubmitMessageEvent -= handler;
            }
            Assert.Equal(1UL, Assert.Single(lookup).Value);
            Assert.Contains(messages, m => m is LookupTableSymbolTableInvalidIdentifierMessage);
            Assert.Contains(messages, m => m is LookupTableDuplicateSymbolFoundMessage);
        }

        [Fact]
        public void FilesThatAreNoSymbolTablesAreRefused()
        {
            // Three refusals, each throwing LookupTableCreationFailedException: a root element
            // other than ddObj, a path that does not exist, and an address that is not a hex
            // number, whose message quotes the bad value.
            string wrongRoot = Path.Combine(Path.GetTempPath(), "p061-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(wrongRoot, "<other/>");
            Assert.Contains("'ddObj' is missing", Assert.Throws<LookupTableCreationFailedException>(() => TlParserWrapper.CreateLookupTable(wrongRoot)).Message);
            Assert.Contains("was not found", Assert.Throws<LookupTableCreationFailedException>(() => TlParserWrapper.CreateLookupTable(wrongRoot + ".missing")).Message);
            Assert.Contains("Value zz", Assert.Throws<LookupTableCreationFailedException>(() => TlParserWrapper.CreateLookupTable(
                Xml("<ModulenameObj name=\"a\"><SymbolnameObj name=\"x\"><AddressProperty>zz</AddressProperty></SymbolnameObj></ModulenameObj>"))).Message);
        }
    }
}
