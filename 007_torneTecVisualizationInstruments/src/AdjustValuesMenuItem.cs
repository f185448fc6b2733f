/*
 * Builds the "adjust values" submenu for the table editor. When the data container's function
 * values allow writing, it adds an item that assigns reference values (Ctrl+Shift+R) and a
 * separator. It then appends any items that an IValueWriteContextMenuProvider, looked up through
 * the function values' client component access, supplies. Without write support the item is
 * disabled. With a null container it stays enabled and empty.
 */
using System;
using System.Windows.Forms;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Layouter;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Menu item offering commands to adjust the function values.
    /// </summary>
    internal class AdjustValuesMenuItem : ToolStripMenuItem
    {
        #region Fields

        /// <summary>
        /// May be null; every use below checks it first, so a null container gives an item without
        /// sub-items.
        /// </summary>
        private readonly DataContainer dataContainer;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AdjustValuesMenuItem"/> class.
        /// </summary>
        /// <param name="dataContainer">The data container.</param>
        internal AdjustValuesMenuItem(DataContainer dataContainer)
        {
            this.dataContainer = dataContainer;
            // The sub-items are built once, here, so they reflect write support at construction
            // time only.
            Initialize();
        }

        #endregion Constructors

        #region Methods

        private void AssignReferenceValue_Click(object sender, EventArgs e)
        {
            // Only forwards the command; what counts as a reference value is decided by the data
            // container.
            dataContainer?.SetReferenceValue();
        }

        private void Initialize()
        {
            this.Text = Resources.CONTEXTMENU_ADJUSTVALUES;
            if (dataContainer != null)
            {
                var functionValues = dataContainer.FunctionValues;
                // A null FunctionValues is treated the same as missing write support and disables
                // the item.
                if (functionValues != null && functionValues.WriteSupportEnabled)
                {
                    ToolStripMenuItem assignReferenceItem = new ToolStripMenuItem();
                    assignReferenceItem.Text = Resources.CONTEXTMENU_ASSIGNREFERENCEVALUES;
                    assignReferenceItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.R;
                    assignReferenceItem.Click += AssignReferenceValue_Click;
                    DropDownItems.Add(assignReferenceItem);
                    DropDownItems.Add(new ToolStripSeparator());

                    // The provider is optional; without it only the reference item and the
                    // trailing separator remain.
                    var menuProvider = functionValues.ClientComponentAccess.GetComponent<IValueWriteContextMenuProvider>();
                    if (menuProvider != null)
                    {
                        // The final false argument is passed through unchanged to the merger.
                        ContextMenuStripMerger.MergeDropDownItems(this, menuProvider.GetMenu(), false);
                    }
                }
                else
                {
                    Enabled = false;
                }
            }
        }

        #endregion Methods
    }
}
