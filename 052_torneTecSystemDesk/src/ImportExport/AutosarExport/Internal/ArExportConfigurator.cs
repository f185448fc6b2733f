/*
 * Produces the AUTOSAR export target path, either silently or through a configuration dialog. In
 * non-interactive mode the plugin's preset file name is returned unchanged. Otherwise the dialog
 * is seeded from the plugin, and on OK its export options are written back to the plugin before
 * the chosen path is returned.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ImportExportBasics;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// The dialog for export configuration
    /// </summary>
    class ArExportConfigurator : ExportTargetFileSelector
    {
        internal ArExportConfigurator(AutosarExportPlugin parent) 
            : base(parent)
        {
        }

        public override string GetTargetFile()
        {
            AutosarExportPlugin autosarParent = (AutosarExportPlugin)this.parent;
            // Non-interactive runs skip the dialog and its option write-back entirely.
            if (!autosarParent.Interactive)
                return autosarParent.FileName;

            ExportConfigurationDialog dialog = new ExportConfigurationDialog(autosarParent);
            dialog.DefaultExtension = autosarParent.FileExtensionDefault;
            dialog.Package = autosarParent.ProjectRoot.Name;
            // Only a PackageGroup that already has an AR file gets a suggested path: the project
            // root, a backslash, then the URI's absolute path with escapes decoded (for example
            // "%20" becomes a space).
            if (autosarParent.EntityToExport is PackageGroup)
            {
                if (((PackageGroup)autosarParent.EntityToExport).ARFile != null)
                    dialog.TargetFile = EnvironmentManager.ProjectRoot 
                        + "\\" + Uri.UnescapeDataString(((PackageGroup)autosarParent.EntityToExport)
                                                        .ARFile.AbsolutePath);
            }
            // The export options are copied to the plugin only on OK; any other result returns
            // null and leaves the plugin's settings as they were.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                autosarParent.ExportMainElementOnly = dialog.ExportSelectedElements;
                autosarParent.ExportChildElements = dialog.ExportWithChildObjects;
                autosarParent.ExportReferecedEntities = dialog.ExportAllReferencedElements;
                autosarParent.MainTargetPackage = dialog.Package;
                return dialog.TargetFile;
            }
            return null;
        }
    }
}
