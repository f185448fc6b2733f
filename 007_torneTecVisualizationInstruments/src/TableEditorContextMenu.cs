using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// The context menu of the table editor.
    /// It offers the display, edit, axis point, import/export, view and variable functions for the current page.
    /// </summary>
    internal class TableEditorContextMenu : ContextMenuStrip
    {
        private readonly Page page;

        /// <summary>
        /// Constructor
        /// </summary>
        internal TableEditorContextMenu(Page page)
        {
            this.page = page;
            // The menu is built once here from the state at construction, so enabled and checked
            // states are a snapshot and do not follow later selection changes; a new menu must be
            // created to reflect them.
            Initialize();
        }

        /// <summary>
        /// Gets if the selected parts are readonly.
        /// </summary>
        private bool IsSelectedPartReadOnly
        {
            get
            {
                DataContainer dataContainer = page.DataContainer;
                if (dataContainer != null)
                {
                    VariableManagerXAxis xAxisVariableManager = dataContainer.XAxis;
                    VariableManagerYAxis yAxisVariableManager = dataContainer.YAxis;
                    VariableManagerFunctionValuess functionValuesVariableManager = dataContainer.FunctionValues;

                    // Check all selected
                    if (dataContainer.AllValuesSelected)
                    {
                        // When everything is selected, editing is blocked only if all three parts
                        // are read-only; one writable part is enough to enable it.
                        return xAxisVariableManager.ReadOnly && yAxisVariableManager.ReadOnly && functionValuesVariableManager.ReadOnly;
                    }

                    // Check x-axis selected
                    if (xAxisVariableManager?.Selection?.Count > 0)
                    {
                        // The order of checks decides priority: an x-axis selection wins over a
                        // y-axis one, which wins over a cell selection, so only the first selected
                        // part's read-only flag counts.
                        return xAxisVariableManager.ReadOnly;
                    }

                    // Check y-axis selected
                    if (yAxisVariableManager?.Selection?.Count > 0)
                    {
                        return yAxisVariableManager.ReadOnly;
                    }

                    // Check values selected
                    if (functionValuesVariableManager?.Selection?.Cells.Count > 0)
                    {
                        return functionValuesVariableManager.ReadOnly;
                    }
                }

                // With no data container, or nothing selected in any part, the selection counts as
                // read-only, so edit items start disabled.
                return true;
            }
        }

        /// <summary>
        /// Copy the selected value(s) to clipboard. <see cref="DataContainer.CopySelectedValuesToClipboard"/>
        /// </summary>
        private void CopyValues_Click(object sender, EventArgs e)
        {
            page?.DataContainer?.CopySelectedValuesToClipboard();
        }

        /// <summary>
        /// Deletes the selected axis point/points. <see cref="DataContainer.DeleteAxisPoints"/>
        /// </summary>
        private void DeleteAxisPoints_Click(object sender, EventArgs e)
        {
            // Shared by the x- and y-axis delete items; the data container decides which axis's
            // selected points are removed.
            page?.DataContainer?.DeleteAxisPoints();
        }

        /// <summary>
        /// Initializes the <see cref="TableEditorContextMenu"/>.
        /// </summary>
        private void Initialize()
        {
            // Check datacontainer
            DataContainer dataContainer = page.DataContainer;
            // Without a data container the menu stays empty.
            if (dataContainer != null)
            {
                // Add the values menu item
                DisplayValuesMenuItem displayValuesMenuItem = new DisplayValuesMenuItem(page);
                Items.Add(displayValuesMenuItem);

                // Add the adjust values menu item
                AdjustValuesMenuItem adjustValuesMenuItem = new AdjustValuesMenuItem(page.DataContainer)
                {
                    Enabled = !IsSelectedPartReadOnly,
                };
                Items.Add(adjustValuesMenuItem);

                // Add the copy values menu item
                ToolStripMenuItem copyValuesMenuItem = new ToolStripMenuItem()
                {
                    // Set the text
                    Text = Resources.CONTEXTMENU_COPYVALUES,

                    // Add ctrl + shift + C shortcut
                    ShortcutKeys = Keys.Control | Keys.Shift | Keys.C,
                };
                copyValuesMenuItem.Click += CopyValues_Click;
                Items.Add(copyValuesMenuItem);

                // Add the paste values menu item
                ToolStripMenuItem pasteValuesMenuItem = new ToolStripMenuItem()
                {
                    // Set the text
                    Text = Resources.CONTEXTMENU_PASTEVALUES,

                    // Set the enabled state
                    Enabled = !IsSelectedPartReadOnly,

                    // Add ctrl + shift + V shortcut
                    ShortcutKeys = Keys.Control | Keys.Shift | Keys.V,
                };
                pasteValuesMenuItem.Click += PasteValues_Click;
                Items.Add(pasteValuesMenuItem);

                // Check if there are selected axis points
                VariableManagerXAxis xAxisVariableManager = dataContainer.XAxis;
                // Axis point items only appear when axis points are selected and no cells are; a
                // mixed selection hides them.
                if (xAxisVariableManager?.Selection?.Count > 0 && dataContainer.FunctionValues.Selection.Cells.Count == 0)
                {
                    // Add the insert axis points menu item
                    ToolStripMenuItem insertXAxisPointsMenuItem = new ToolStripMenuItem()
                    {
                        // Set the text
                        Text = Resources.CONTEXTMENU_INSERTAXISPOINTS,

                        // Set the enabled state
                        Enabled = xAxisVariableManager.IsInsertPointsAllowed,

                        // Add ctrl + shift + insert shortcut
                        ShortcutKeys = Keys.Control | Keys.Shift | Keys.Insert,
                    };
                    insertXAxisPointsMenuItem.Click += InsertXAxisPoints_Click;
                    Items.Add(insertXAxisPointsMenuItem);

                    // Add the delete axis points menu item
                    ToolStripMenuItem deleteXAxisPointsMenuItem = new ToolStripMenuItem()
                    {
                        // Set the text
                        Text = Resources.CONTEXTMENU_DELETEAXISPOINTS,

                        // Set the enabled state
                        Enabled = xAxisVariableManager.IsDeletePointsAllowed &&
                                       xAxisVariableManager.Selection.Count < xAxisVariableManager.CurrentAxisPoints,

                        // Add ctrl + shift + delete shortcut
                        ShortcutKeys = Keys.Control | Keys.Shift | Keys.Delete,
                    };
                    deleteXAxisPointsMenuItem.Click += DeleteAxisPoints_Click;
                    Items.Add(deleteXAxisPointsMenuItem);
                }

                // Check if there are selected axis points
                VariableManagerYAxis yAxisVariableManager = dataContainer.YAxis;
                if (yAxisVariableManager?.Selection?.Count > 0 && dataContainer.FunctionValues.Selection.Cells.Count == 0)
                {
                    // Add the insert axis points menu item
                    ToolStripMenuItem insertYAxisPointsMenuItem = new ToolStripMenuItem()
                    {
                        // Set the text
                        Text = Resources.CONTEXTMENU_INSERTAXISPOINTS,

                        // Set the enabled state
                        Enabled = yAxisVariableManager.IsInsertPointsAllowed,

                        // Add ctrl + shift + insert shortcut
                        ShortcutKeys = Keys.Control | Keys.Shift | Keys.Insert,
                    };
                    insertYAxisPointsMenuItem.Click += InsertYAxisPoints_Click;
                    Items.Add(insertYAxisPointsMenuItem);

                    // Add the delete axis points menu item
                    ToolStripMenuItem deleteYAxisPointsMenuItem = new ToolStripMenuItem()
                    {
                        // Set the text
                        Text = Resources.CONTEXTMENU_DELETEAXISPOINTS,

                        // Set the enabled state
                        Enabled = yAxisVariableManager.IsDeletePointsAllowed &&
                                       yAxisVariableManager.Selection.Count < yAxisVariableManager.CurrentAxisPoints,

                        // Add ctrl + shift + delete shortcut
                        ShortcutKeys = Keys.Control | Keys.Shift | Keys.Delete,
                    };
                    deleteYAxisPointsMenuItem.Click += DeleteAxisPoints_Click;
                    Items.Add(deleteYAxisPointsMenuItem);
                }

                // Add the Import Export menu item
                ImportExportMenuItem importExportMenuItem = new ImportExportMenuItem(dataContainer);
                // Import/export is gated on value availability only when connected; otherwise it
                // keeps whatever state the item set itself.
                if (dataContainer.IsConnected)
                {
                    importExportMenuItem.Enabled = dataContainer.FunctionValues.ValueAvailable &&
                                                   dataContainer.XAxis.ValueAvailable &&
                                                   dataContainer.YAxis.ValueAvailable;
                }
                Items.Add(importExportMenuItem);
                Items.Add(new ToolStripSeparator());

                // Add the view menu item
                ViewsMenuItem viewsMenuItem = new ViewsMenuItem(page);
                Items.Add(viewsMenuItem);

                // Variable properties only make sense for connected variables, so the item and its
                // separator are added only then.
                if (dataContainer.IsConnected)
                {
                    // Add the variable properties menu item
                    VariablePropertiesMenuItem variablePropertiesMenuItem = new VariablePropertiesMenuItem(page);
                    Items.Add(new ToolStripSeparator());
                    Items.Add(variablePropertiesMenuItem);
                }

                // Add the variables menu item
                if(dataContainer.ConnectionMode is ConnectionMode.Unspecified or ConnectionMode.TraceOnly or ConnectionMode.FlashOnly)
                {
                    VariablesMenuItem variablesMenuItem = new VariablesMenuItem(page)
                    {
                        Text = Resources.CONTEXTMENU_VARIABLES
                    };
                    Items.Add(variablesMenuItem);
                }
            }
        }

        /// <summary>
        /// Inserts additional axis points before the selected axis point/points. <see cref="InsertAxisPointsDialog"/>.
        /// </summary>
        private void InsertXAxisPoints_Click(object? sender, EventArgs e)
        {
            DataContainer? dataContainer = page.DataContainer;
            if (dataContainer != null)
            {
                new InsertAxisPointsDialog(dataContainer.XAxis)
                {
                    Text = Resources.DIALOG_INSERTAXISPOINTS,
                }.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the x-axis handler, but for the y-axis.
        /// </summary>
        private void InsertYAxisPoints_Click(object sender, EventArgs e)
        {
            DataContainer? dataContainer = page.DataContainer;
            if (dataContainer != null)
            {
                new InsertAxisPointsDialog(dataContainer.YAxis)
                {
                    Text = Resources.DIALOG_INSERTAXISPOINTS,
                }.ShowDialog();
            }
        }

        /// <summary>
        /// Paste the values to the selected values. <see cref="DataContainer.CopyFromClipboard"/>
        /// </summary>
        private void PasteValues_Click(object sender, EventArgs e)
        {
            page?.DataContainer?.CopyFromClipboard();
        }
    }
}
