/*
 * Builds a context-menu entry whose submenu holds one item per variable manager that the page's
 * data container offers: x-axis, y-axis, function values and the x and y input quantities. Each
 * item's enabled state is worked out once, when the menu is built. When an item is clicked, its
 * handler reads page.DataContainer again and passes the matching manager to ShowProperties, which
 * asks that manager to show its properties. If the container is null or not connected, the whole
 * entry is disabled and gets no submenu items.
 */
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using System;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// The menu item which shows the properties of the connected variables.
    /// </summary>
    internal class VariablePropertiesMenuItem : ToolStripMenuItem
    {
        /// <summary>
        /// The current page on which the context menu is called.
        /// </summary>
        private readonly Page page;

        /// <summary>
        /// The constructor.
        /// </summary>
        internal VariablePropertiesMenuItem(Page page)
        {
            this.page = page;
            // Initialize reads page.DataContainer, so the page field must be assigned before this
            // call.
            Initialize();
        }

        /// <summary>
        /// Called when the function values menu item is clicked.
        /// </summary>
        private void FunctionValuesMenuItemClicked(object sender, EventArgs e)
        {
            // The container is looked up again at click time instead of being kept from
            // construction, so a click does nothing if the page no longer has one.
            DataContainer dataContainer = page.DataContainer;
            if (dataContainer != null)
            {
                ShowProperties(dataContainer.FunctionValues);
            }            
        }

        /// <summary>
        /// Initializes the <see cref="VariablePropertiesMenuItem"/>.
        /// </summary>
        private void Initialize()
        {
            Text = Resources.CONTEXTMENU_VARIABLEPROPERTIES;
            DataContainer dataContainer = page.DataContainer;
            // A null container and a disconnected container both lead to the else branch, so the
            // entry then has no dropdown items at all.
            if (dataContainer != null && dataContainer.IsConnected)
            {
                VariableManagerXAxis xAxis = dataContainer.XAxis;
                if (xAxis != null)
                {
                    // Enabled rule: a VAAXKIND_STD or VAAXKIND_STAT axis is always disabled. Any
                    // other axis kind is enabled by IsMappingResolvedToVariable when
                    // IsMappingVariableInfo is true, and by IsConnected otherwise. For example, a
                    // connected axis of another kind whose mapping is unresolved stays disabled.
                    ToolStripMenuItem xAxisMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_VARIABLEXAXIS,
                        Enabled = xAxis.AxisKind == VaAxisKindConstants.VAAXKIND_STD ||
                                    xAxis.AxisKind == VaAxisKindConstants.VAAXKIND_STAT ?
                                    false :
                                    xAxis.IsMappingVariableInfo ? xAxis.IsMappingResolvedToVariable : xAxis.IsConnected
                    };
                    xAxisMenuItem.Click += XAxisMenuItemClicked;
                    DropDownItems.Add(xAxisMenuItem);
                }

                VariableManagerYAxis yAxis = dataContainer.YAxis;
                if (yAxis != null)
                {
                    ToolStripMenuItem yAxisMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_VARIABLEYAXIS,
                        Enabled = yAxis.AxisKind == VaAxisKindConstants.VAAXKIND_STD ||
                                    yAxis.AxisKind == VaAxisKindConstants.VAAXKIND_STAT ?
                                    false :
                                    yAxis.IsMappingVariableInfo ? yAxis.IsMappingResolvedToVariable : yAxis.IsConnected
                    };
                    yAxisMenuItem.Click += YAxisMenuItemClicked;
                    DropDownItems.Add(yAxisMenuItem);
                }

                VariableManagerFunctionValuess functionsValues = dataContainer.FunctionValues;
                if (functionsValues != null)
                {
                    ToolStripMenuItem functionValuesMenuItem = new ToolStripMenuItem()
                    {
                        Text = Resources.CONTEXTMENU_VARIABLEFUNCTIONVALUES,
                        Enabled = functionsValues.IsMappingVariableInfo ? functionsValues.IsMappingResolvedToVariable : functionsValues.IsConnected,
                        ShortcutKeys = Keys.Control | Keys.I
                    };
                    functionValuesMenuItem.Click += FunctionValuesMenuItemClicked;
                    DropDownItems.Add(functionValuesMenuItem);
                }

                // Input quantities get a submenu item only when the container returns a manager
                // for them, so the submenu can hold fewer than five items.
                VariableManagerInputQuantityX xInputQuantity = dataContainer.XInputQuantity;
                if (xInputQuantity != null)
                {
                    ToolStripMenuItem xInputQuantityMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_VARIABLEINPUTQUANTITYX,
                        Enabled = xInputQuantity.IsMappingVariableInfo ? xInputQuantity.IsMappingResolvedToVariable : xInputQuantity.IsConnected
                    };
                    xInputQuantityMenuItem.Click += XInputQuantityMenuItemClicked;
                    DropDownItems.Add(xInputQuantityMenuItem);
                }

                VariableManagerInputQuantityY? yInputQuantity = dataContainer.YInputQuantity;
                if (yInputQuantity != null)
                {
                    ToolStripMenuItem yInputQuantityMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_VARIABLEINPUTQUANTITYY,
                        Enabled = yInputQuantity.IsMappingVariableInfo ? yInputQuantity.IsMappingResolvedToVariable : yInputQuantity.IsConnected
                    };
                    yInputQuantityMenuItem.Click += YInputQuantityMenuItemClicked;
                    DropDownItems.Add(yInputQuantityMenuItem);
                }
            }
            else
            {
                // Disabling the parent entry keeps the empty submenu from opening while nothing is
                // connected.
                Enabled = false;
            }
        }

        /// <summary>
        /// Shows the Properties of the variable.
        /// </summary>
        /// <param name="variableManger">The variable which properties are shown.</param>
        private void ShowProperties(VariableManagerTableEditor? variableManger)
        {
            // The null-conditional call makes a click a no-op when the container returns no
            // manager at that moment.
            variableManger?.ShowProperties();
        }

        /// <summary>
        /// Called when the x-axis menu item is clicked.
        /// </summary>
        private void XAxisMenuItemClicked(object sender, EventArgs e)
        {
            DataContainer dataContainer = page.DataContainer;
            if (dataContainer != null)
            {
                ShowProperties(dataContainer.XAxis);
            }
        }

        /// <summary>
        /// Like the axis handlers, this reads the container again on click and shows the x input
        /// quantity's properties.
        /// </summary>
        private void XInputQuantityMenuItemClicked(object sender, EventArgs e)
        {
            DataContainer dataContainer = page.DataContainer;
            if (dataContainer != null)
            {
                ShowProperties(dataContainer.XInputQuantity);
            }
        }

        /// <summary>
        /// Called when the y-axis menu item is clicked.
        /// </summary>
        private void YAxisMenuItemClicked(object sender, EventArgs e)
        {
            DataContainer dataContainer = page.DataContainer;
            if (dataContainer != null)
            {
                ShowProperties(dataContainer.YAxis);
            }
        }

        /// <summary>
        /// Mirrors the x input quantity handler for the y input quantity; a null manager is passed
        /// on and then ignored by ShowProperties.
        /// </summary>
        private void YInputQuantityMenuItemClicked(object sender, EventArgs e)
        {
            DataContainer dataContainer = page.DataContainer;
            if (dataContainer != null)
            {
                ShowProperties(dataContainer.YInputQuantity);
            }
        }

    }
}
