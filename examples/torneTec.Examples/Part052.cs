using System;
using System.IO;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarExport.Internal;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 052 (AUTOSAR 2.1 export plug-in), doing the import/export framework's part: it makes a
    /// project with a package group holding a data type (the model of Part051), creates the
    /// plug-in, asks whether it can export the type, sets the script properties (no dialog: export
    /// depth, copy of the base-type file) and exports to the file given, then prints the file and
    /// whether BaseTypeGeneric.arxml was copied beside it. With a second type name the second type
    /// joins the same group and the whole group is exported: an equal name is a collision
    /// (/Package/Name claimed by two entities), which is reported and writes no file.
    ///   052 OutFile [TypeName] [PackageName] [SecondTypeName]
    ///   (defaults: UInt8Type, Types)
    /// </summary>
    public static class Part052
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: 052 OutFile [TypeName] [PackageName] [SecondTypeName]");
                return 1;
            }
            string file = Path.GetFullPath(args[0]);
            Project project;
            DataType dataType = Part051.MakeModel(args.Length > 1 ? args[1] : "UInt8Type", args.Length > 2 ? args[2] : "Types", out project);
            PackageGroup group = dataType.PackageGroupReferenceTarget;
            if (args.Length > 3)
            {
                group.AddElementToPackageGroup(new DataType(args[3], BaseTypeEnum.uint16));
            }

            // The framework hands the plug-in the project of the selection.
            var plugin = new AutosarExportPlugin { Interactive = false, FileName = file, ProjectRoot = project };
            Console.WriteLine("plug-in:    {0} ({1})", plugin.Name, plugin.Description);
            Console.WriteLine("can export: {0}", plugin.CanExport(dataType));
            plugin.AddAdvancedProperty("EXPORTDEPTH", "exportchildren");
            plugin.AddAdvancedProperty("CopyBaseTypeFile", true);
            bool done = args.Length > 3 ? plugin.Export(group) : plugin.Export(dataType);
            // A name collision is reported and answered (Yes goes on), and nothing is written.
            Console.WriteLine("exported:   {0} -> {1} ({2})", done, file, File.Exists(file) ? "written" : "not written");
            if (File.Exists(file))
            {
                Console.WriteLine(File.ReadAllText(file));
            }
            string baseTypes = Path.Combine(Path.GetDirectoryName(file), "BaseTypeGeneric.arxml");
            Console.WriteLine("base types: {0} {1}", baseTypes, File.Exists(baseTypes) ? "copied" : "absent");
            return done ? 0 : 2;
        }
    }
}
