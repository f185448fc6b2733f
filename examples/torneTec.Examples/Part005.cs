using System;
using System.IO;
using System.Linq;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Scripting;
using torneTec.SystemDesk.Core.Special;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.Ecuc;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the modelling tool's part for 005: registers the host services the ECU configuration manager asks
    /// for (the application folders, the Python scripting service), creates the component's module converter
    /// part as the component does (the whole component can't start here: its ECUC view is WPF), reads the two module definitions from their ARXML files (the tool's model)
    /// and has the module converter part generate the conversion script between them. The script is saved
    /// among the user's conversion scripts, so the part loads it in IronPython; the example prints the script
    /// and the conversions the part now offers.
    /// </summary>
    public static class Part005
    {
        public static int Run(string[] args)
        {
            if (args.Length < 6 || args[0] != "convert")
            {
                Console.Error.WriteLine("usage: 005 convert <source definitions .arxml> <source module e.g. /torneTec_Sim/Can> <target definitions .arxml> <target module> <work folder>");
                return 1;
            }

            var work = Path.GetFullPath(args[5]);
            var source = FindModule(args[1], args[2]);
            var target = FindModule(args[3], args[4]);
            if (source == null || target == null)
            {
                Console.Error.WriteLine("module definition not found: " + (source == null ? args[2] + " in " + args[1] : args[4] + " in " + args[3]));
                return 2;
            }

            StartServices(work);
            var scriptFile = Path.Combine(work, "ModuleConversions", Path.GetFileName(args[2]) + "_conversion.py");
            Directory.CreateDirectory(Path.GetDirectoryName(scriptFile));
            var written = new ScriptCreator(source, target, Path.GetFullPath(args[3]), scriptFile, false).CreateConversionScript();

            Console.WriteLine("--- " + written);
            Console.WriteLine(File.ReadAllText(written));
            Console.WriteLine("--- conversions offered");
            var script = IronPythonHandling.LoadConversionFile(written);
            var conversion = IronPythonHandling.GetConversionInstance(script, written);
            foreach (var from in conversion.SourceDefinitions)
            {
                foreach (var to in conversion.TargetDefinitions)
                {
                    Console.WriteLine(from.DefinitionRef + " " + from.Revision + " -> " + to.DefinitionRef + " " + to.Revision + " (" + to.FilePath + ")");
                }
            }
            script.Shutdown();
            return 0;
        }

        /// <summary>The host services the module converter asks for.</summary>
        public static void StartServices(string work)
        {
            Directory.CreateDirectory(work);
            ServiceProvider.RegisterService<IEnvironmentManager>(new Folders(work));
            ServiceProvider.RegisterService<IPythonExecutionService>(new PythonExecutionService());
        }

        public static IEcucModuleDef FindModule(string definitionFile, string modulePath)
        {
            return EcucDefinitionReader.Load(definitionFile).FirstOrDefault(m => m.AUTOSARPathName == modulePath);
        }

        /// <summary>The application's folders as the host gives them: all under the work folder.</summary>
        private sealed class Folders : IEnvironmentManager
        {
            public Folders(string root)
            {
                ApplicationRoot = root;
            }

            public string ApplicationRoot { get; }

            public string ApplicationProgramData => ApplicationRoot;

            public string ApplicationLocalTempPath => Path.Combine(ApplicationRoot, "Temp");

            public string XmlSchemaRoot => Path.Combine(ApplicationRoot, "Schemas");

            public string BswModuleDefsPath => Path.Combine(ApplicationRoot, "Bsw");
        }
    }
}
