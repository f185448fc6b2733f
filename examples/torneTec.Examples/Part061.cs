using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the simulation builder's part for 061: lays out a build of the model "controller"
    /// (its linker map and code files given on the command line) and a target-modules installation
    /// with the symbol table parser engine, creates the symbol table controller.xml through the
    /// parser engine, and reads it back as a lookup table (all modules, then the module of the
    /// first code file).
    /// </summary>
    public static class Part061
    {
        /// <summary>The target simulation module the build is for (host board, gcc).</summary>
        public class HostGccTsm : ITsmConfiguration
        {
            public string Name => "HostPC_gcc";
            public string Description => "Host PC with gcc";
            public string TargetBoard => "HostPC";
            public string MyC => "HostPC";
            public string Compiler => "gcc";
            public Version CompilerVersion => new Version(9, 0);
            public string ExeFileExtension => ".elf";
            public string MapFileExtension => ".map";
            public string LstFileExtension => ".lst";
            public string DownloadFileExtension => ".elf";
            public string ObjFileExtension => ".o";
            public string LibFileExtension => ".a";
            public string SymTabParserCfgFile => "gcc_symtab.cfg";
            public string CompilerRootEnvVar => "GCC_ROOT";
            public string TargetConfigFilename => "HostPC_gcc.xml";
            public string MakefileFragmentFilename => "HostPC_gcc.mk";
            public bool CodeCoverageSupported => false;
            public bool CodeSizeAnalysisSupported => false;
            public bool CPlusPlusSourceFileBuildSupported => false;
            public IDictionary<BaseType, ITargetBaseType> TargetBaseTypes => new Dictionary<BaseType, ITargetBaseType>();
        }

        /// <summary>A code file of the build.</summary>
        public class CodeFile : ICodeFileDescriptor
        {
            public CodeFile(string fullPath) { FullPath = fullPath; }
            public string Name => System.IO.Path.GetFileName(FullPath);
            public string Path => System.IO.Path.GetDirectoryName(FullPath);
            public string FullPath { get; }
            public bool Exists => File.Exists(FullPath);
            public CodeFileFormat FileFormat => FullPath.EndsWith(".h") ? CodeFileFormat.Header : CodeFileFormat.C;
        }

        /// <summary>An executable of the build.</summary>
        public class Executable : IFileDescriptor
        {
            public Executable(string fullPath) { FullPath = fullPath; }
            public string Name => System.IO.Path.GetFileName(FullPath);
            public string Path => System.IO.Path.GetDirectoryName(FullPath);
            public string FullPath { get; }
            public bool Exists => File.Exists(FullPath);
        }

        /// <summary>
        /// Installs the parser engine as a target-modules installation holds it: the parser library
        /// in ParserEngine/bin and the TSM's parser configuration in ParserEngine/Parser.
        /// </summary>
        public static void InstallParserEngine(string tsmRoot, ITsmConfiguration tsm)
        {
            string engine = Path.Combine(tsmRoot, "ParserEngine");
            Directory.CreateDirectory(Path.Combine(engine, "bin"));
            Directory.CreateDirectory(Path.Combine(engine, "Parser"));
            Directory.CreateDirectory(Path.Combine(engine, "Schemas"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libSymbolTableParser.so"),
                Path.Combine(engine, "bin", "SymbolTableParser.dll"), true);
            File.WriteAllText(Path.Combine(engine, "Parser", tsm.SymTabParserCfgFile),
                "<SymbolTableImportCfgFile><ParameterFile><UseListFiles>false</UseListFiles></ParameterFile></SymbolTableImportCfgFile>");
        }

        /// <summary>
        /// Lays out the build of the model in the working directory: the map beside the executable,
        /// the code files in the model's build directory TLSim/model/board_compiler.
        /// </summary>
        public static List<ICodeFileDescriptor> LayOutBuild(string workingDirectory, string model, ITsmConfiguration tsm, string mapFile, IEnumerable<string> codeFiles)
        {
            string buildDirectory = Path.Combine(workingDirectory, "TLSim", model, tsm.TargetBoard + "_" + tsm.Compiler);
            Directory.CreateDirectory(buildDirectory);
            File.Copy(mapFile, Path.Combine(workingDirectory, model + tsm.MapFileExtension), true);
            var result = new List<ICodeFileDescriptor>();
            foreach (string codeFile in codeFiles)
            {
                string target = Path.Combine(buildDirectory, Path.GetFileName(codeFile));
                File.Copy(codeFile, target, true);
                result.Add(new CodeFile(target));
            }
            return result;
        }

        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: 061 <linker map> <code file>...");
                return 1;
            }
            string workingDirectory = Path.Combine(Path.GetTempPath(), "tlsymtab-" + Guid.NewGuid().ToString("N"));
            string tsmRoot = Path.Combine(workingDirectory, "TargetModules");
            var tsm = new HostGccTsm();
            SimulatorCore.TsmRoot = tsmRoot;
            InstallParserEngine(tsmRoot, tsm);
            var codeFiles = LayOutBuild(workingDirectory, "controller", tsm, args[0], args.Skip(1));

            OffSimMessageForwarder.SubmitMessageEvent += (message, type) =>
            {
                Console.WriteLine($"message {message.ModuleName} {message.MessageCode} ({message.Severity}): {string.Join(", ", message.Parameters.Select(p => p.Value))}");
                return string.Empty;
            };

            IFileDescriptor symbolTable;
            using (IParserEngine engine = TlSymbolTableParserFactory.CreateNewParserEngine())
            using (ISymbolTableParser parser = engine.CreateSymbolTableParser())
            {
                parser.WorkingDirectory = workingDirectory;
                symbolTable = parser.ParseSymbolTable(new Executable(Path.Combine(workingDirectory, "controller" + tsm.ExeFileExtension)), tsm, codeFiles);
            }
            Console.WriteLine("symbol table " + symbolTable.FullPath + ":");
            Console.Write(File.ReadAllText(symbolTable.FullPath));

            foreach (var entry in TlParserWrapper.CreateLookupTable(symbolTable.FullPath))
            {
                Console.WriteLine($"{entry.Key} = 0x{entry.Value:X} ({entry.Value})");
            }
            string module = Path.GetFileNameWithoutExtension(args[1]);
            Console.WriteLine($"module {module}: " + string.Join(", ", TlParserWrapper.CreateLookupTable(symbolTable.FullPath, module).Keys));
            Directory.Delete(workingDirectory, true);
            return 0;
        }
    }
}
