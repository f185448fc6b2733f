using System;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VDConverterManager;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the caller's part for 016: lists the converter catalogue, subscribes to the progress events
    /// through the event provider (as the CLR does for the COM source), imports the file given and, with
    /// a second file, exports the imported description into it.
    /// </summary>
    public static class Part016
    {
        public static int Run(string[] args)
        {
            var manager = new VDConverterManagerClass();
            foreach (VDConverterInformation info in manager.ConverterInformations)
            {
                Console.WriteLine($"converter {info.Name} ({info.FileExtensions}, {info.ParserType})");
            }

            using (var events = new _IVDImportExportEvents_EventProvider(manager))
            {
                _IVDImportExportEvents_Event source = events;
                source.OnProgress += (vd, value, description) => Console.WriteLine($"progress {value}% {description}");

                IVDImportExportOptions options = manager.GetConverterOptions(args[0], CMParserTypeConstants.cmptcImport, "");
                options.ErrorOptions = (uint)CMErrorOptionsConstants.cmeocBreakOnFirst;
                VariableDescriptions database = new VariableDescriptionsClass();
                VariableDescriptions imported = ((IVDImportConverter)manager).Import(database, args[0], options, null);
                VariableDescription vd = imported.Item(0);
                Console.WriteLine($"imported {vd.Information.Name}: {vd.Variables.Count} variables, database holds {database.Count}");

                if (args.Length > 1)
                {
                    manager.Export(vd, args[1], manager.GetConverterOptions(args[1], CMParserTypeConstants.cmptcExport, ""));
                    Console.WriteLine("exported to " + args[1]);
                }
            }
            return 0;
        }
    }
}
