using System;
using System.IO;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Plugins.ImportExport.OpenFileDialogSDFormat;
using torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 054 (SystemDesk format plug-ins): does the modelling tool's part. The entity model runs on
    /// the in-memory pool (part 044's FallbackpoolInternal) in place of the project database. The
    /// import/export framework creates the plug-ins and runs them without dialogs on the file given.
    /// Usage:
    ///   054 export out.sdxml [folder] [dataType]   made-up project: library folder with a data type, exported
    ///   054 import in.sdxml                        imports into a new project's library, prints what it holds
    ///   054 roundtrip out.sdxml [folder] [dataType] export, then import into a new project
    ///   054 merge in.sdxml                         imports twice into one project: the second import replaces
    ///   054 ecu out.sdxml                          exports an ECU configuration, imports it through the system
    ///                                              tree's ECU node (the import goes into the node's system)
    ///   054 preview in.sdxml [filter...]           the open dialog's preview tree (XmlTree, filter default Name)
    /// </summary>
    public static class Part054
    {
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: 054 export|import|roundtrip|preview file.sdxml [...]");
                return 1;
            }
            string file = Path.GetFullPath(args[1]);
            switch (args[0])
            {
                case "export":
                    return Export(file, args) ? 0 : 2;
                case "import":
                    return Import(file, null) != null ? 0 : 2;
                case "roundtrip":
                    return Export(file, args) && Import(file, null) != null ? 0 : 2;
                case "merge":
                    return Import(file, Import(file, null)) != null ? 0 : 2;
                case "ecu":
                    return Ecu(file) ? 0 : 2;
                case "preview":
                    return Preview(file, args);
                default:
                    Console.Error.WriteLine("unknown job " + args[0]);
                    return 1;
            }
        }

        private static bool Export(string file, string[] args)
        {
            Project project = new Project { Name = "Demo" };
            LibraryFolder folder = new LibraryFolder { Name = args.Length > 2 ? args[2] : "Types" };
            project.ProjectLibrary.ChildLibraryFolders.Add(folder);
            DataType type = new DataType(args.Length > 3 ? args[3] : "UInt8Type", folder);
            if (!folder.DataTypes.Contains(type))
            {
                folder.DataTypes.Add(type);
            }

            SystemDeskExportPlugin plugin = new SystemDeskExportPlugin();
            plugin.Interactive = false;
            plugin.FileName = file;
            Console.WriteLine("can export " + folder.Name + ": " + plugin.CanExport(folder));
            bool done = plugin.Export(folder);
            Console.WriteLine("export " + (done && !plugin.ErrorAborted ? "written: " + file + " (" + new FileInfo(file).Length + " bytes)" : "failed"));
            return done && !plugin.ErrorAborted;
        }

        /// <summary>Imports the file into the project's library (a new project for null); null when it failed.</summary>
        private static Project Import(string file, Project project)
        {
            if (project == null)
            {
                project = new Project { Name = "Target" };
            }
            EntityBase.Pool = new FallbackpoolInternal();
            SystemDeskImportPlugin plugin = new SystemDeskImportPlugin();
            plugin.ImportTarget = project.ProjectLibrary;
            plugin.ProjectRoot = project;
            plugin.FileName = file;
            Console.WriteLine("can import into " + project.ProjectLibrary.Name + ": " + plugin.CanImport(project.ProjectLibrary, null));
            MessageHelper.SubmittedMessageAdapter messages = null;
            bool done = plugin.DoImportNonInteractive(null, ref messages);
            Console.WriteLine("import " + (done ? "done" : "failed") + "; imported: " + Describe(plugin.ImportedEntity as EntityBase));
            Print(project.ProjectLibrary, "  ");
            return done ? project : null;
        }

        private static bool Ecu(string file)
        {
            EcuConfiguration configuration = new EcuConfiguration { Name = "EcuConfiguration" };
            SystemDeskExportPlugin exporter = new SystemDeskExportPlugin { Interactive = false, FileName = file };
            Console.WriteLine("export " + (exporter.Export(configuration) && !exporter.ErrorAborted ? "written: " + file : "failed"));

            Project project = new Project { Name = "Target" };
            ARSystem system = new ARSystem { Name = "Vehicle" };
            project.Root.Systems.Add(system);
            Ecu ecu = new Ecu { Name = "Ecu1" };
            SystemEcuTreeNode node = new SystemEcuTreeNode(system, ecu);

            EntityBase.Pool = new FallbackpoolInternal();
            SystemDeskImportPlugin plugin = new SystemDeskImportPlugin { ImportTarget = ecu, ProjectRoot = project, FileName = file };
            Console.WriteLine("can import into " + ecu.Name + " (ECU node of " + system.Name + "): " + plugin.CanImport(ecu, node));
            MessageHelper.SubmittedMessageAdapter messages = null;
            bool done = plugin.DoImportNonInteractive(node, ref messages);
            Console.WriteLine("import " + (done ? "done" : "failed") + " into " + Describe(plugin.ImportTarget) + "; imported: " + Describe(plugin.ImportedEntity as EntityBase));
            Console.WriteLine("configurations of " + ecu.Name + ": " + ((System.Collections.ICollection)ecu.EcuConfigurations).Count);
            return done;
        }

        private static int Preview(string file, string[] args)
        {
            XmlTree tree = new XmlTree(file);
            tree.RequiredTopLevelElement = "SystemDeskFormat";
            for (int i = 2; i < args.Length; i++)
            {
                tree.TreeNodeFilter.Add(args[i]);
            }
            if (tree.TreeNodeFilter.Count == 0)
            {
                tree.TreeNodeFilter.Add("Name");
            }
            try
            {
                if (!tree.BuildTree())
                {
                    Console.WriteLine("no file " + file);
                    return 2;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("preview failed: " + e.Message);
                return 2;
            }
            PrintNode(tree.Tree, "");
            return 0;
        }

        private static void Print(LibraryFolder folder, string indent)
        {
            Console.WriteLine(indent + "LibraryFolder " + folder.Name);
            foreach (DataType type in folder.DataTypes)
            {
                Console.WriteLine(indent + "  DataType " + type.Name);
            }
            foreach (LibraryFolder child in folder.ChildLibraryFolders)
            {
                Print(child, indent + "  ");
            }
        }

        private static void PrintNode(TreeNode node, string indent)
        {
            Console.WriteLine(indent + node.Text);
            foreach (TreeNode child in node.Nodes)
            {
                PrintNode(child, indent + "  ");
            }
        }

        private static string Describe(EntityBase entity)
        {
            NamedEntity named = entity as NamedEntity;
            return entity == null ? "nothing" : entity.GetType().Name + (named != null ? " " + named.Name : string.Empty);
        }
    }
}
