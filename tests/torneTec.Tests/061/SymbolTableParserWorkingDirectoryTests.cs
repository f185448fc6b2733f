/*
 * Checks that the symbol table parser resolves a relative executable path against its
 * WorkingDirectory. A build is laid out in a fresh temp directory from a one-symbol map, and the
 * parser is given only the bare name model.elf. The returned table must be model.xml inside that
 * directory, not a file relative to the process's current directory. The static constructor
 * installs the parser engine with the shared target modules root before the test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Examples;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser;
using Xunit;

namespace torneTec.Tests.P061
{
    [Collection("Veos messages")]
    public class SymbolTableParserWorkingDirectoryTests
    {
        private static readonly Part061.HostGccTsm Tsm = new Part061.HostGccTsm();

        static SymbolTableParserWorkingDirectoryTests()
        {
            Part061.InstallParserEngine(P062.TargetModules.Root, Tsm);
        }

        [Fact]
        public void ARelativeExecutableGetsItsTableInTheWorkingDirectory()
        {
            string directory = Path.Combine(Path.GetTempPath(), "p061-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            string mapFile = Path.Combine(directory, "input.map");
            File.WriteAllText(mapFile, " .data          0x0000000000001f00        0x8 obj/main.o\n                0x0000000000001f00                x\n");
            string code = Path.Combine(directory, "main.c");
            File.WriteAllText(code, "int x;");
            List<ICodeFileDescriptor> codeFiles = Part061.LayOutBuild(directory, "model", Tsm, mapFile, new[] { code });

            IFileDescriptor table;
            using (IParserEngine engine = TlSymbolTableParserFactory.CreateNewParserEngine())
            using (ISymbolTableParser parser = engine.CreateSymbolTableParser())
            {
                parser.WorkingDirectory = directory;
                // The bare file name has no folder, so only WorkingDirectory can place the input
                // and the written table.
                table = parser.ParseSymbolTable(new Part061.Executable("model.elf"), Tsm, codeFiles);
            }

            Assert.Equal(Path.Combine(directory, "model.xml"), table.FullPath);
        }
    }
}
