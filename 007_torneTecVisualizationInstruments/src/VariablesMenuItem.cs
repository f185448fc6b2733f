/*
 * Builds a submenu with one delete item per variable connected to a page's data container,
 * choosing which variables to list from the container's ConnectionMode. Nothing is added when the
 * container is null or not connected. Unspecified mode lists both groups, and MultiDimension lists
 * only the Z axis pairs. TwoDimension and ColumnMatrix list only the X and Y axes, input
 * quantities and function values.
 */
using System;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Description of VariablesMenuItem.
    /// </summary>
    internal class VariablesMenuItem : ToolStripMenuItem
    {
        #region Fields

        private readonly Page page;

        #endregion

        #region Constructor

        internal VariablesMenuItem(Page page)
        {
            this.page = page;
            Initialize();
        }

        #endregion

        #region Private Methods

        private void Initialize()
        {
            Text = Resources.CONTEXTMENU_VARIABLEPROPERTIES;
            // page is dereferenced directly, so the constructor needs a non-null page.
            DataContainer dc = page.DataContainer;
            if (null == dc || !dc.IsConnected)
            {
                return;
            }
            if (dc.ConnectionMode == ConnectionMode.Unspecified ||
                    dc.ConnectionMode == ConnectionMode.MultiDimension)
            {
                // Each Z axis contributes two items, its input quantity and its axis, with the
                // axis Index appended to the resource text to tell them apart; two Z axes give
                // four items.
                foreach (ZAxis z in dc.ZAxes)
                {
                    DropDownItems.Add(new DeleteVariableToolStripMenuItem(z.InputQuantity)
                    {
                        Text = Resources.CONTEXTMENU_VARIABLEINPUTQUANTITYZDELETE + z.Index
                    });
                    DropDownItems.Add(new DeleteVariableToolStripMenuItem(z.Axis)
                    {
                        Text = Resources.CONTEXTMENU_VARIABLEZAXISDELETE + z.Index
                    });
                }
            }
            if (dc.ConnectionMode == ConnectionMode.Unspecified ||
                    dc.ConnectionMode == ConnectionMode.TwoDimension ||
                    dc.ConnectionMode == ConnectionMode.ColumnMatrix)
            {
                // Items are added in the order Y input, X input, function values, Y axis, X axis,
                // which is the order shown in the menu.
                DropDownItems.Add(new DeleteVariableToolStripMenuItem(dc.YInputQuantity)
                {
                    Text = Resources.CONTEXTMENU_VARIABLEINPUTQUANTITYYDELETE
                });
                DropDownItems.Add(new DeleteVariableToolStripMenuItem(dc.XInputQuantity)
                {
                    Text = Resources.CONTEXTMENU_VARIABLEINPUTQUANTITYXDELETE
                });
                DropDownItems.Add(new DeleteVariableToolStripMenuItem(dc.FunctionValues)
                {
                    Text = Resources.CONTEXTMENU_VARIABLEFUNCTIONVALUESDELETE
                });
                DropDownItems.Add(new DeleteVariableToolStripMenuItem(dc.YAxis)
                {
                    Text = Resources.CONTEXTMENU_VARIABLEYAXISDELETE
                });
                DropDownItems.Add(new DeleteVariableToolStripMenuItem(dc.XAxis)
                {
                    Text = Resources.CONTEXTMENU_VARIABLEXAXISDELETE
                });
            }
        }

        #endregion
    }
}
