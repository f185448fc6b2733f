using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.Autosar20Export;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 051 (AUTOSAR 2.0 export plug-in), doing the import/export framework's part: it makes a
    /// project with a package holding a data type, creates the plug-in, asks whether it can export
    /// the type, sets the export depth by script property (no dialog) and exports the type to the
    /// file given, then prints the file.
    ///   051 OutFile [TypeName] [PackageName] [ExportDepth]
    ///   (defaults: UInt8Type, Types, exportchildren)
    /// </summary>
    public static class Part051
    {
        public static int Run(string[] args)
        {
            bool dialog = args.Length > 0 && args[0] == "dialog";
            args = dialog ? args.Skip(1).ToArray() : args;
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: 051 [dialog] OutFile [TypeName] [PackageName] [ExportDepth]");
                return 1;
            }
            string file = Path.GetFullPath(args[0]);
            Project project;
            DataType dataType = MakeModel(Arg(args, 1, "UInt8Type"), Arg(args, 2, "Types"), out project);

            // The framework hands the plug-in the project of the selection.
            var plugin = new AutosarExportPlugin { Interactive = dialog, FileName = file, ProjectRoot = project };
            Console.WriteLine("plug-in:    {0} ({1})", plugin.Name, plugin.Description);
            Console.WriteLine("can export: {0}", plugin.CanExport(dataType));
            bool done;
            if (dialog)
            {
                done = ExportInDialog(plugin, dataType, file, Arg(args, 3, "exportchildren"));
            }
            else
            {
                plugin.AddAdvancedProperty("EXPORTDEPTH", Arg(args, 3, "exportchildren"));
                done = plugin.Export(dataType);
            }
            Console.WriteLine("depth:      main only {0}, children {1}, all referenced {2}",
                plugin.ExportMainElementOnly, plugin.ExportChildElements, plugin.ExportReferecedEntities);
            Console.WriteLine("exported:   {0} -> {1}", done, file);
            if (done)
            {
                Console.WriteLine(File.ReadAllText(file));
            }
            return done ? 0 : 2;
        }

        /// <summary>The radio button of the configure dialog for each export depth name.</summary>
        private static readonly Dictionary<string, string> DepthButtons = new Dictionary<string, string>
        {
            { "ELEMENTONLY", "radExportSelectedElements" },
            { "EXPORTCHILDREN", "radExportWithChildObjects" },
            { "EXPORTALLREFERENCED", "radExportAllReferencedElements" },
        };

        /// <summary>
        /// The interactive export: once the plug-in's configure dialog is shown, the user types the
        /// target file, clicks the export depth's radio button and presses OK. Where the dialog stays
        /// open (an existing file that is not to be overwritten), the user presses Cancel.
        /// </summary>
        public static bool ExportInDialog(AutosarExportPlugin plugin, EntityBase entity, string file, string depth)
        {
            bool done = false;
            Part002.WhenShown<Form>(dialog =>
            {
                Console.WriteLine("dialog:     {0}", dialog.Text);
                dialog.Controls.Find("combTargetFile", true)[0].Text = file;
                ((RadioButton)dialog.Controls.Find(DepthButtons[depth.ToUpperInvariant()], true)[0]).PerformClick();
                ((Button)dialog.Controls.Find("btnOk", true)[0]).PerformClick();
                if (dialog.DialogResult != DialogResult.OK)
                {
                    Console.WriteLine("dialog:     left open, Cancel");
                    ((Button)dialog.Controls.Find("btnCancel", true)[0]).PerformClick();
                }
            }, () => done = plugin.Export(entity), f => f.Name == "ExportConfigurationDialog");
            return done;
        }

        /// <summary>
        /// A project "Demo" with the package and a package group in it that holds an unsigned 8 bit
        /// data type 0..255, as the modelling tool keeps them.
        /// </summary>
        public static DataType MakeModel(string typeName, string packageName, out Project project)
        {
            project = new Project { Name = "Demo" };
            var package = new Package { Name = packageName };
            project.RootPackage.SubPackages.Add(package);
            var group = new PackageGroup { Name = packageName + "Group" };
            group.GroupOwner = package;
            var dataType = new DataType(typeName, BaseTypeEnum.uint8, new Limit(0, true), new Limit(255, true));
            group.AddElementToPackageGroup(dataType);
            return dataType;
        }

        private static string Arg(string[] args, int index, string fallback)
        {
            return args.Length > index ? args[index] : fallback;
        }
    }
}
