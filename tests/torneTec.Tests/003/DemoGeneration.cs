using System;
using System.IO;
using System.Reflection;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Generator;

namespace torneTec.Tests.P003
{
    /// <summary>
    /// Generation runs on the Demo module definition of examples/003 (container DemoGeneral with a
    /// boolean and an enumeration {ON, OFF}), each into a temporary folder; the compiled wrappers are
    /// made once and loaded for the runtime tests.
    /// </summary>
    public sealed class DemoGeneration
    {
        public static readonly string BinDir = Path.GetDirectoryName(new Uri(typeof(Generator).Assembly.CodeBase).LocalPath);
        public static readonly string Arxml = FindArxml();
        private static readonly string TempRoot = NewTempRoot();

        private static Assembly compiled;

        static string FindArxml()
        {
            string d = BinDir;
            while (!File.Exists(d + "/examples/003/Demo_bswmd.arxml")) { d = Path.GetDirectoryName(d) ?? throw new DirectoryNotFoundException("examples/003"); }
            return d + "/examples/003/Demo_bswmd.arxml";
        }

        static string NewTempRoot()
        {
            var root = Path.Combine(Path.GetTempPath(), "p003");
            if (Directory.Exists(root)) Directory.Delete(root, true); // folders of an earlier run
            return root;
        }

        /// <summary>Options as the host sets them: everything into one new temporary folder.</summary>
        public static GenerationOptions Options(bool assembly, string module = "/Demo/Demo")
        {
            var dir = Path.Combine(TempRoot, Guid.NewGuid().ToString("N"));
            return new GenerationOptions
            {
                DefinitionFile = Arxml,
                ModuleDefinition = module,
                OutputDir = dir,
                ScriptingDir = dir,
                GenerateScCode = true,
                GeneratePythonFile = true,
                GenerateAssembly = assembly,
                AutomationExportedTypes = Path.Combine(BinDir, "torneTec.SystemDesk.Components.AutomationFacade.ExportedTypes.dll"),
                BswAutomationBase = Path.Combine(BinDir, "torneTec.SystemDesk.Components.BswAutomationBase.dll")
            };
        }

        /// <summary>The compiled Demo wrappers (generated and loaded once).</summary>
        public static Assembly Compiled
        {
            get
            {
                if (compiled == null)
                {
                    var options = Options(true);
                    Generator.Generate(options);
                    compiled = Assembly.LoadFrom(Path.Combine(options.OutputDir, "torneTec.SystemDesk.Components.AutomationFacade.Bsw.Demo_Demo_1_2_0_2DFE22FE.dll"));
                }
                return compiled;
            }
        }

        public static Type WrapperType(string name) => Compiled.GetType("torneTec.SystemDesk.Components.AutomationFacade.Bsw.Demo_Demo_1_2_0." + name, true);
    }
}
