using System;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.ImportExport.Autosar20Export;
using System.Windows.Forms;
using System.Diagnostics;


namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// This class is a wrapper around the external plugin dialog 
    /// </summary>
    internal class ArExportConfigurator : ExportTargetFileSelector
    {
        /// <summary>
        /// Initializes a new instance of the ArxmlExportConfigurator class.
        /// </summary>
        /// <param name="parent">The plugin that created this instance.</param>
        internal ArExportConfigurator(AutosarExportPlugin parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Get target file name from the dialog.
        /// </summary>
        /// <returns>The file name selected by the user.</returns>
        public override string GetTargetFile()
        {
            Debug.Assert(this.parent is AutosarExportPlugin);

            AutosarExportPlugin plugin = this.parent as AutosarExportPlugin;

            /**
             *   == test exporter interactive mode ==
             */

            if(plugin.Interactive == false)
            {
                return plugin.FileName;
            }
            
            /**
             *   == standard export ==
             */
            
            ExportConfigurationDialog dialog = new ExportConfigurationDialog(plugin);
            dialog.DefaultExtension = plugin.FileExtensionDefault;

            dialog.Package = plugin.ProjectRoot.Name;

            if (plugin.EntityToExport is Entities.EntityFoundation.Core.PackageGroup && (plugin.EntityToExport as Entities.EntityFoundation.Core.PackageGroup).ARFile != null)
            {
                // For a package group with its own file, the dialog starts with that file's path
                // under the project root, with escaped characters decoded.
                dialog.TargetFile = EnvironmentManager.ProjectRoot + @"\" + Uri.UnescapeDataString((plugin.EntityToExport as Entities.EntityFoundation.Core.PackageGroup).ARFile.AbsolutePath);
            }

            if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
            {
                // Only the option the dialog reports as true takes effect, because setting false
                // does not change the depth.
                plugin.ExportMainElementOnly = dialog.ExportSelectedElements;
                plugin.ExportChildElements = dialog.ExportWithChildObjects;
                plugin.ExportReferecedEntities = dialog.ExportAllReferencedElements;
                plugin.MainTargetPackage = dialog.Package;
                return dialog.TargetFile;
            }

            // A cancelled dialog returns null instead of a file name.
            return null;
        }
    }
}
