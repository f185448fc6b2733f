using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarImport;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 053 (AUTOSAR import plug-in): the import host creates the plug-in, hands it the file
    /// without dialogs and lets its converter read the file into intermediate results; the
    /// resulting tree is printed (node kind, name, and the limits of data types).
    /// Usage: 053 file.arxml [more files...]
    /// </summary>
    public static class Part053
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: 053 file.arxml [more files...]");
                return 1;
            }
            AutosarImportPlugin plugin = new AutosarImportPlugin();
            plugin.Interactive = false;
            plugin.FileName = args[0];
            plugin.ImportFileSelector.SelectedFiles = args;

            string[] files = plugin.ImportFileSelector.SelectImportFiles();
            ArIntermediateResults results = plugin.Converter.Import(files) as ArIntermediateResults;
            if (results == null)
            {
                Console.WriteLine("import failed");
                return 2;
            }
            Print(results.RootNode, 0);
            return 0;
        }

        private static void Print(ArResultNode node, int depth)
        {
            foreach (ArResultNode child in node.Children)
            {
                string line = new string(' ', depth * 2) + child.GetType().Name + " " + child.Name;
                DataType type = child.Entity as DataType;
                if (type != null && type.MinValue.HasValue && type.MaxValue.HasValue)
                {
                    line += " " + type.MinValue.Value.Value + ".." + type.MaxValue.Value.Value;
                }
                Console.WriteLine(line);
                Print(child, depth + 1);
            }
        }
    }
}
