/*
 * Imports diagram files for software components by handing them to an IImport implementation
 * loaded at runtime from a DLL next to this assembly. LoadImporter must run first: until it has
 * created the plugin, ImportDiagrams returns without doing anything. ImportDiagrams walks a
 * PackageNode tree recursively. For each SoftwareComponentNode it passes every listed diagram file
 * to the plugin, with the component's type as the import target.
 */
using System;
using System.IO;
using System.Reflection;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExportBasics;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    class DiagramImporter
    {

        private readonly AutosarImportPlugin parent;
        /// <summary>
        /// This stays null when the DLL is missing or loading fails before the assignment, and
        /// every ImportDiagrams call then does nothing.
        /// </summary>
        private torneTec.SystemDesk.ImportExportBasics.IImport importPlugin = null;

        internal DiagramImporter(AutosarImportPlugin parent)
        {
            this.parent = parent;
        }

        internal void LoadImporter(IServiceProvider serviceProvider)
        {
            try
            {
                // The DLL is looked up in the directory of the assembly that contains
                // DiagramImporter, not in the working directory.
                string pluginLocation = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "torneTec.SystemDesk.Plugins.ImportExport.DiagramImport.dll");
                if (File.Exists(pluginLocation))
                {
                    Assembly asm = Assembly.LoadFile(pluginLocation);
                    // The type is created by name through its parameterless constructor and is
                    // registered with the given service provider before it is used.
                    importPlugin = (IImport)Activator.CreateInstance(asm.GetType("torneTec.SystemDesk.Plugins.ImportExport.DiagramImport.DiagramImportPlugin"));
                    importPlugin.Register(serviceProvider);
                }
            }
            catch
            {
            }
        }

        internal void ImportDiagrams(PackageNode node)
        {
            if (importPlugin == null)
                return;

            // Nested packages are handled by recursion. Children that are neither packages nor
            // software components are skipped.
            foreach (var child in node.Children)
            {
                var packageNode = child as PackageNode;
                if (packageNode != null)
                {
                    ImportDiagrams(packageNode);
                }
                else
                {
                    var swcNode = child as SoftwareComponentNode;
                    if (swcNode != null)
                    {
                        ImportDiagrams(swcNode);
                    }
                }
            }
        }

        internal void ImportDiagrams(SoftwareComponentNode node)
        {
            // A component whose type cannot be resolved to an element is skipped.
            BaseElement swcType = ExtractSoftwareComponentType(node);
            if (swcType == null)
                return;
            ImportDiagrams(node, swcType);
        }

        private void ImportDiagrams(SoftwareComponentNode node, BaseElement swcType)
        {
            // Diagram file names are treated as relative to the folder of the component's own
            // file. For example, a component read from models/a.arxml with diagram d.xml leads to
            // models/d.xml.
            string pathToComponentFile = Path.GetDirectoryName(node.FileName);
            // The same messages variable is passed by ref to every import call, so whatever an
            // earlier call assigns is handed to the next one.
            MessageHelper.SubmittedMessageAdapter messages = null;
            foreach (var diagramFile in node.DiagramFiles)
            {
                importPlugin.FileName = Path.Combine(pathToComponentFile, diagramFile);
                importPlugin.ImportTarget = swcType;
                importPlugin.ProjectRoot = parent.ProjectRoot;
                try
                {
                    importPlugin.DoImportNonInteractive(null, ref messages);
                }
                catch
                {
                }
                // ProjectRoot and ImportTarget are cleared after each file, including after a
                // failed import, so these plugin properties do not keep pointing at the model
                // between calls.
                importPlugin.ProjectRoot = null;
                importPlugin.ImportTarget = null;
            }
        }

        /// <summary>
        /// When a ReplacePartner is present, it is preferred over the node's own entity as the
        /// import target.
        /// </summary>
        private static BaseElement ExtractSoftwareComponentType(SoftwareComponentNode node)
        {
            if (node.ReplacePartner != null)
                return node.ReplacePartner;
            else
                return node.ThisEntity;
        }
    }
}
