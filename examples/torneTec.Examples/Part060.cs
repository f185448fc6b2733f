using System;
using torneTec.Veos.Common.Libraries.SmiReader;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the caller's part for 060: parses the SMI file given on the command line with the
    /// SmiParser and prints the model, its ports, timing events, files and the schema messages.
    /// </summary>
    public static class Part060
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: 060 <file.smi>");
                return 1;
            }
            var parser = new SmiParser();
            SmiParseInfo info = parser.ParseSmiFile(args[0]);
            Console.WriteLine($"model {info.ModelName} by {info.ModelAuthor}: {info.ModelDescription}; compiler {info.CompilerName} {info.CompilerVersion}");
            foreach (var port in info.Ports)
            {
                Console.WriteLine($"port {port.Name} ({port.SymbolName}) {port.Direction} {port.BaseType}");
            }
            foreach (var timingEvent in info.TimingEvents)
            {
                Console.WriteLine($"timing event {timingEvent.OutputsFunction}/{timingEvent.UpdateFunction} every {timingEvent.SampleTime} s");
            }
            Console.WriteLine("initialize: " + string.Join(", ", info.InitializeFunctions));
            Console.WriteLine("sources: " + string.Join(", ", info.SourceFiles) + "; include directories: " + string.Join(", ", info.IncludeDirectories));
            foreach (var message in parser.ErrorMessages) Console.WriteLine("error: " + message);
            foreach (var message in parser.WarningMessages) Console.WriteLine("warning: " + message);
            return 0;
        }
    }
}
