/*
 * Command-line front end for three XIL mapping handler tasks, chosen by the first argument.
 * Mapping and Framework load a file and stop with exit code 2 if ErrorMessage is set; otherwise
 * they list its contents, validate it and optionally save. Merge adds every given mapping file to
 * a merger, merges them for an optional port and saves the result. Exit codes are 0 for success, 1
 * for usage and 2 for a load error or a failed merge save.
 */
using System;
using System.Linq;
using torneTec.Common.XilMappingHandler;
using torneTec.Common.XilMappingHandlerInterfaces;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 033 (XIL mapping handler), as a test bench host uses it:
    ///   033 mapping &lt;mapping.xml&gt; [out.xml] [oldPortId newPortId]   load, list, validate, (rename port,) save
    ///   033 framework &lt;configuration.xml&gt; [out.xml]                load, list, validate, save
    ///   033 merge &lt;outDir&gt; &lt;applicationName&gt; [port=&lt;portId&gt;] &lt;mapping.xml&gt;...   merge mapping files and save the result
    /// </summary>
    public static class Part033
    {
        public static int Run(string[] args)
        {
            // Only minimum argument counts are checked. Merge needs four arguments, and if the
            // fourth is "port=…", no mapping file remains.
            if (args.Length >= 2 && args[0] == "mapping") return Mapping(args);
            if (args.Length >= 2 && args[0] == "framework") return Framework(args);
            if (args.Length >= 4 && args[0] == "merge") return Merge(args);
            Console.Error.WriteLine("usage: 033 mapping <file> [out] [oldPortId newPortId] | 033 framework <file> [out] | 033 merge <outDir> <app> [port=<portId>] <file>...");
            return 1;
        }

        static int Mapping(string[] args)
        {
            IXilMapping mapping = new XilMapping();
            mapping.Load(args[1]);
            Console.WriteLine("Version: " + mapping.Version);
            // The load outcome is judged only by ErrorMessage, and a non-empty message returns 2
            // before anything is listed.
            if (!string.IsNullOrEmpty(mapping.ErrorMessage))
            {
                Console.WriteLine("Error: " + mapping.ErrorMessage);
                return 2;
            }
            foreach (var label in mapping.FrameworkLabels)
                Console.WriteLine("Framework label: " + label.Id + " (" + label.Type + ")");
            foreach (var label in mapping.TestbenchLabels)
                Console.WriteLine("Testbench label: " + label.PortId + ":" + label.Id);
            // Null-conditional access prints a missing reference as empty text rather than
            // throwing.
            foreach (var labelMapping in mapping.LabelMappings)
                Console.WriteLine("Label mapping: " + labelMapping.FrameworkLabelReference?.LabelId + " -> " + labelMapping.TestbenchLabelReference?.PortId + ":" + labelMapping.TestbenchLabelReference?.LabelId);
            foreach (var unit in mapping.Units)
                Console.WriteLine("Unit: " + unit.Id + " (" + unit.PhysicalDimensionId + ")");
            // Renaming needs both IDs, so it needs five arguments, which means an output path must
            // be given too. It happens before Validate and Save, so both see the new IDs.
            if (args.Length >= 5)
                Console.WriteLine("Replaced port ids: " + mapping.ReplacePortIds(args[3], args[4]));
            // Any message Validate leaves in ErrorMessage is appended to its result.
            Console.WriteLine("Valid: " + mapping.Validate() + (mapping.ErrorMessage.Length > 0 ? " " + mapping.ErrorMessage : ""));
            if (args.Length >= 3)
            {
                mapping.Save(args[2]);
                // A save problem shows only as the appended message; the exit code stays 0.
                Console.WriteLine("Saved: " + args[2] + (mapping.ErrorMessage.Length > 0 ? " " + mapping.ErrorMessage : ""));
            }
            return 0;
        }

        static int Framework(string[] args)
        {
            IXilFrameworkConfiguration configuration = new XilFrameworkConfiguration();
            configuration.Load(args[1]);
            Console.WriteLine("Version: " + configuration.Version);
            if (!string.IsNullOrEmpty(configuration.ErrorMessage))
            {
                Console.WriteLine("Error: " + configuration.ErrorMessage);
                return 2;
            }
            foreach (var mappingFile in configuration.MappingFiles)
                Console.WriteLine("Mapping file: " + mappingFile.Name + " = " + mappingFile.File);
            foreach (var port in configuration.PortDefinitions)
                Console.WriteLine("Port: " + port.GetType().Name + " " + port.InstanceName + " init " + port.InitOrder + " shutdown " + port.ShutdownOrder);
            Console.WriteLine("Valid: " + configuration.Validate() + (configuration.ErrorMessage.Length > 0 ? " " + configuration.ErrorMessage : ""));
            if (args.Length >= 3)
            {
                configuration.Save(args[2]);
                Console.WriteLine("Saved: " + args[2]);
            }
            return 0;
        }

        static int Merge(string[] args)
        {
            IMerger merger = new Merger();
            // "port=" is 5 characters long, so "port=P1" gives "P1"; files then start at index 4,
            // otherwise at index 3.
            string portId = args[3].StartsWith("port=") ? args[3].Substring(5) : null;
            foreach (var file in args.Skip(portId == null ? 3 : 4))
                merger.AddXilMapperFile(args[2], "Part033", file, false, false, file);
            IMergeResult result = merger.Merge(portId);
            // Save receives the output directory first and the application name second.
            bool saved = result.Save(args[2], args[1]);
            foreach (var message in result.Messages)
                Console.WriteLine(message.Severity + " E" + (int)message.MessageId + ": " + message.MessageText);
            Console.WriteLine("Saved: " + saved + " " + result.XilMapperFile?.FullName);
            if (result.XilMapperLogFile != null)
                Console.WriteLine("Log: " + result.XilMapperLogFile.FullName);
            // The exit code depends only on Save, not on message severities.
            return saved ? 0 : 2;
        }
    }
}
