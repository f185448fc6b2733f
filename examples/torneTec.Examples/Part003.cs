using System;
using System.IO;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Exceptions;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Generator;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the modelling tool's part for 003: generates the typed automation wrappers for one
    /// module definition of an ARXML file (C# sources, Python enumeration file, and with
    /// --assembly the signed DLLs and the AutomationFacade.config.xml entry) and prints what it made.
    /// </summary>
    public static class Part003
    {
        public static int Run(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: 003 <definition .arxml> <module definition e.g. /Demo/Demo> <output folder> [--assembly]");
                return 1;
            }

            var outputDir = Path.GetFullPath(args[2]);
            var options = new GenerationOptions
            {
                DefinitionFile = Path.GetFullPath(args[0]),
                ModuleDefinition = args[1],
                OutputDir = outputDir,
                ScriptingDir = outputDir,
                GenerateScCode = true,
                GeneratePythonFile = true,
                GenerateAssembly = Array.IndexOf(args, "--assembly") >= 0
            };

            try
            {
                Generator.Generate(options);
            }
            catch (ModuleNotFoundException e)
            {
                Console.Error.WriteLine("module " + e.ModuleDefinition + " not in " + e.DefinitionFileName + "; modules there:" + e.DefinedModules);
                return 2;
            }
            catch (InternalErrorMessageException e)
            {
                Console.Error.WriteLine(e.Message);
                return 3;
            }

            foreach (var file in Directory.GetFiles(outputDir))
            {
                Console.WriteLine(Path.GetFileName(file) + " (" + new FileInfo(file).Length + " bytes)");
            }
            foreach (var file in Directory.GetFiles(outputDir, "*.py"))
            {
                Console.WriteLine("--- " + Path.GetFileName(file));
                Console.WriteLine(File.ReadAllText(file));
            }
            return 0;
        }
    }
}
