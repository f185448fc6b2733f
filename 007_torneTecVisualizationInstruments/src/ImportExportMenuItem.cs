using torneTec.Visualization.Instruments.TableEditor.Properties;
using System;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{

    /// <summary>
    /// The import/export menu items in the <see cref="TableEditorContextMenu"/>.
    /// </summary>
    internal class ImportExportMenuItem : ToolStripMenuItem
    {
        private readonly DataContainer? dataContainer;

        /// <summary>
        /// The Constructor
        /// </summary>
        internal ImportExportMenuItem(DataContainer? dataContainer)
        {
            // A null container gives a menu item with text but no children.
            this.dataContainer = dataContainer;
            Initialize();
        }

        /// <summary>
        /// Called when the export value menu item is clicked.
        /// </summary>
        private void ExportValue_Click(object sender, EventArgs e)
        {
            if (dataContainer != null)
            {
                // Open a SaveFileDialog
                SaveFileDialog dlg = new()
                {
                    Filter = ImportExportHelper.ExportFilter,
                    Title = Resources.DIALOG_EXPORTVALUE,
                };
                // The file name is checked rather than the dialog result; an empty name means
                // nothing was chosen and no export happens.
                dlg.ShowDialog();
                if (dlg.FileName != string.Empty)
                {
                    // Export the selected values to the selected file.
                    dataContainer.ExportValues(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Called when the import value menu item is clicked.
        /// </summary>
        private void ImportValue_Click(object sender, EventArgs e)
        {
            if (dataContainer != null)
            {
                // Open an OpenFileDialog
                OpenFileDialog dlg = new()
                {
                    // Use the filter defined in the import export helper.
                    Filter = ImportExportHelper.ImportFilter,
                    Title = Resources.DIALOG_IMPORTVALUE,
                };
                dlg.ShowDialog();
                // Same empty-name check as export; passes false as the second import argument.
                if (dlg.FileName != string.Empty)
                {
                    // Import the values from the selected file.
                    dataContainer.ImportValues(dlg.FileName, false);
                }
            }
        }

        /// <summary>
        /// Initializes the <see cref="ImportExportMenuItem"/>.
        /// </summary>
        private void Initialize()
        {
            Text = Resources.CONTEXTMENU_IMPORTEXPORTVALUES;

            // Return if the data container is not available.
            if (dataContainer == null)
            {
                return;
            }

            // Add the import value menu item
            ToolStripMenuItem importValueMenuItem = new()
            {
                // Set the text
                Text = Resources.CONTEXTMENU_IMPORTVALUE,

                // Set the enabled state
                Enabled = dataContainer.FunctionValues.ReadOnly == false ||
                          dataContainer.XAxis.ReadOnly == false ||
                          dataContainer.YAxis.ReadOnly == false,
            };
            importValueMenuItem.Click += ImportValue_Click;
            DropDownItems.Add(importValueMenuItem);

            // Add the export value menu item
            ToolStripMenuItem exportValueMenuItem = new()
            {
                // Set the text
                Text = Resources.CONTEXTMENU_EXPORTVALUE
            };
            // Export is always enabled once the container exists.
            exportValueMenuItem.Click += ExportValue_Click;
            DropDownItems.Add(exportValueMenuItem);
        }
    }
}
