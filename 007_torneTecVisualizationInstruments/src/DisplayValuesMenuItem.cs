using torneTec.Common.Automation.Enums;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using System;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// The menu item in the context menu which allows changing the display values of the table.
    /// </summary>
    internal class DisplayValuesMenuItem : ToolStripMenuItem
    {
        private readonly Page page;

        // Display mode menu items.
        private ToolStripMenuItem? binMenuItem;
        private ToolStripMenuItem? currentAndAddressMenuItem;
        private ToolStripMenuItem? currentAndReferenceMenuItem;
        private ToolStripMenuItem? currentMenuItem;
        private ToolStripMenuItem? decMenuItem;
        private ToolStripMenuItem? hexMenuItem;
        private ToolStripMenuItem? physicalMenuItem;

        /// <summary>
        /// Constructor
        /// </summary>
        internal DisplayValuesMenuItem(Page page)
        {
            this.page = page;
            Initialize();
        }

        /// <summary>
        /// Called when the <see cref="binMenuItem"/> is clicked.
        /// </summary>
        private void Bin_Click(object sender, EventArgs e)
        {
            // Checks are recomputed from the mode read back from the container instead of ticking
            // this item directly, so they reflect what the container accepted.
            page.DataContainer!.ConversionMode = ValueConversionModeConstants.RAWBINDEC;
            UpdateChecked();
        }

        /// <summary>
        /// Called when the <see cref="currentMenuItem"/> is clicked.
        /// </summary>
        private void Current_Click(object sender, EventArgs e)
        {
            // The three axis display items act as a radio group: exactly one is checked after a
            // click.
            currentMenuItem!.Checked = true;
            currentAndAddressMenuItem!.Checked = false;
            currentAndReferenceMenuItem!.Checked = false;
            UpdateTextDisplayMode(ValueDisplayModeConstants.vaVdmCurrent);
        }

        /// <summary>
        /// Called when the <see cref="currentAndAddressMenuItem"/> is clicked.
        /// </summary>
        private void CurrentAndAddress_Click(object sender, EventArgs e)
        {
            currentMenuItem!.Checked = false;
            currentAndAddressMenuItem!.Checked = true;
            currentAndReferenceMenuItem!.Checked = false;
            UpdateTextDisplayMode(ValueDisplayModeConstants.vaVdmCurrentAndAddress);
        }

        /// <summary>
        /// Called when the <see cref="currentAndReferenceMenuItem"/> is clicked.
        /// </summary>
        private void CurrentAndReference_Click(object sender, EventArgs e)
        {
            currentMenuItem!.Checked = false;
            currentAndAddressMenuItem!.Checked = false;
            currentAndReferenceMenuItem!.Checked = true;
            UpdateTextDisplayMode(ValueDisplayModeConstants.vaVdmCurrentAndReference);
        }

        /// <summary>
        /// Called when the <see cref="decMenuItem"/> is clicked.
        /// </summary>
        private void Dec_Click(object sender, EventArgs e)
        {
            page.DataContainer!.ConversionMode = ValueConversionModeConstants.RAWDEC;
            UpdateChecked();
        }

        /// <summary>
        /// Called when the <see cref="hexMenuItem"/> is clicked.
        /// </summary>
        private void Hex_Click(object sender, EventArgs e)
        {
            page.DataContainer!.ConversionMode = ValueConversionModeConstants.RAWHEX;
            UpdateChecked();
        }

        /// <summary>
        /// Initializes all <see cref="DisplayValuesMenuItem"/>.
        /// </summary>
        private void Initialize()
        {
            Text = Resources.CONTEXTMENU_DISPLAYVALUES;

            VariableManagerFunctionValuess? functionValues = page?.DataContainer?.FunctionValues;
            // All display entries exist only when write support is enabled on the function values;
            // otherwise the submenu is empty and the item fields stay null.
            if (functionValues?.WriteSupportEnabled == true)
            {
                // Add Bin.
                if (page!.DataContainer!.SupportsDisplayFormatBin)
                {
                    // Bin, dec and hex are added only when the format is supported, so the
                    // matching fields may be null and UpdateChecked must guard each one.
                    binMenuItem = new ToolStripMenuItem
                    {
                        // Set the text.
                        Text = Resources.CONTEXTMENU_BIN,

                        // Add ctrl + alt + B shortcut
                        ShortcutKeys = Keys.Control | Keys.Alt | Keys.B,

                        // Set the checked value.
                        Checked = functionValues.ValueConversionMode == ValueConversionMode.Raw && functionValues.CurrentDisplayFormat.Mode == DisplayFormatMode.Binary
                    };
                    binMenuItem.Click += Bin_Click;
                    DropDownItems.Add(binMenuItem);
                }

                // Add Dec.
                if (page.DataContainer.SupportsDisplayFormatDec)
                {
                    decMenuItem = new ToolStripMenuItem
                    {
                        // Set the text.
                        Text = Resources.CONTEXTMENU_DEC,

                        // Add ctrl + alt + D shortcut
                        ShortcutKeys = Keys.Control | Keys.Alt | Keys.D,

                        // Set the checked value.
                        Checked = functionValues.ValueConversionMode == ValueConversionMode.Raw && functionValues.CurrentDisplayFormat.Mode == DisplayFormatMode.Decimal
                    };
                    decMenuItem.Click += Dec_Click;
                    DropDownItems.Add(decMenuItem);
                }

                // Add Hex.
                if (page.DataContainer.SupportsDisplayFormatHex)
                {
                    hexMenuItem = new ToolStripMenuItem
                    {
                        // Set the text.
                        Text = Resources.CONTEXTMENU_HEX,

                        // Ctrl + alt + H shortcut
                        ShortcutKeys = Keys.Control | Keys.Alt | Keys.H,

                        // Set the checked value.
                        Checked = functionValues.ValueConversionMode == ValueConversionMode.Raw && functionValues.CurrentDisplayFormat.Mode == DisplayFormatMode.Hex
                    };
                    hexMenuItem.Click += Hex_Click;
                    DropDownItems.Add(hexMenuItem);
                }

                // Add Physical.
                physicalMenuItem = new ToolStripMenuItem
                {
                    // Set the text.
                    Text = Resources.CONTEXTMENU_PHYSICAL,

                    // Add ctrl + alt + C shortcut
                    ShortcutKeys = Keys.Control | Keys.Alt | Keys.C,

                    // Set the checked value.
                    Checked = functionValues.ValueConversionMode == ValueConversionMode.Physical
                };
                physicalMenuItem.Click += Physical_Click;
                DropDownItems.Add(physicalMenuItem);

                // Add Seperator.
                DropDownItems.Add(new ToolStripSeparator());

                // Add Current on the axis.
                currentMenuItem = new ToolStripMenuItem
                {
                    // Set the text.
                    Text = Resources.CONTEXTMENU_CURRENT,

                    // Set to enabled.
                    Enabled = true,

                    // Set the checked value.
                    Checked = page!.PageElementGrid!.TextDisplayMode == ValueDisplayModeConstants.vaVdmCurrent
                };
                currentMenuItem.Click += Current_Click;
                DropDownItems.Add(currentMenuItem);

                // Add Current and reference on the axis.
                currentAndReferenceMenuItem = new ToolStripMenuItem
                {
                    // Set the text.
                    Text = Resources.CONTEXTMENU_CURRENTANDREFERENCE,

                    // Set to enabled.
                    Enabled = true,

                    // Set the checked value.
                    Checked = page!.PageElementGrid!.TextDisplayMode == ValueDisplayModeConstants.vaVdmCurrentAndReference
                };
                currentAndReferenceMenuItem.Click += CurrentAndReference_Click;
                DropDownItems.Add(currentAndReferenceMenuItem);

                // Add Current and address on the axis.
                currentAndAddressMenuItem = new ToolStripMenuItem
                {
                    // Set the text.
                    Text = Resources.CONTEXTMENU_CURRENTANDADDRESS,

                    // Set to enabled.
                    Enabled = true,

                    // Set the checked value.
                    Checked = page!.PageElementGrid!.TextDisplayMode == ValueDisplayModeConstants.vaVdmCurrentAndAddress
                };
                currentAndAddressMenuItem.Click += CurrentAndAddress_Click;
                DropDownItems.Add(currentAndAddressMenuItem);
            }
        }

        /// <summary>
        /// Called when the <see cref="physicalMenuItem"/> is clicked.
        /// </summary>
        private void Physical_Click(object sender, EventArgs e)
        {
            page.DataContainer!.ConversionMode = ValueConversionModeConstants.PHYSICAL;
            UpdateChecked();
        }

        /// <summary>
        /// Updates the checked state of the menu items.
        /// </summary>
        private void UpdateChecked()
        {
            // Compares against the container's mode; if the container is gone, no item stays
            // checked.
            ValueConversionModeConstants? currentMode = page?.DataContainer?.ConversionMode;

            if (decMenuItem != null)
            {
                decMenuItem.Checked = currentMode == ValueConversionModeConstants.RAWDEC;
            }

            if (binMenuItem != null)
            {
                binMenuItem.Checked = currentMode == ValueConversionModeConstants.RAWBINDEC;
            }

            if (hexMenuItem != null)
            {
                hexMenuItem.Checked = currentMode == ValueConversionModeConstants.RAWHEX;
            }

            if (physicalMenuItem != null)
            {
                physicalMenuItem.Checked = currentMode == ValueConversionModeConstants.PHYSICAL;
            }
        }

        /// <summary>
        /// Changes the text display mode and updates the grid.
        /// </summary>
        private void UpdateTextDisplayMode(ValueDisplayModeConstants textDisplayMode)
        {
            // Grid and multi-dimension views are updated independently, so either may be absent.
            if (page!.PageElementGrid != null)
            {
                // Switch current and reference and current and address
                page.PageElementGrid.TextDisplayMode = textDisplayMode;
            }
            if (page!.PageElementMultiDimensions != null)
            {
                // Switch current and reference and current and address
                page.PageElementMultiDimensions.TextDisplayMode = textDisplayMode;
            }
        }
    }
}
