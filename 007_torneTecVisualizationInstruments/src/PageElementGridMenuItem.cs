/*
 * Builds the submenu for a page's grid element: a Visible toggle and two choices for the X axis
 * orientation. Initialize runs once from the constructor. It reads the element's Visible,
 * XAxisOrientation and IsAxisSwitchable values to set each item's Checked and Enabled flags.
 * Clicks look the element up again through the PageElementGrid property and do nothing when it is
 * null or the sender is not a ToolStripMenuItem.
 */
using System;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Description of PageElementGridMenuItem.
    /// </summary>
    public class PageElementGridMenuItem : ToolStripMenuItem
    {
        #region Fields

        private readonly Page page;
        #endregion Fields

        #region Constructor

        internal PageElementGridMenuItem(Page page)
        {
            this.page = page;
            Initialize();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Null when page is null or the page has no grid element, in which case the menu keeps
        /// only its text and no drop-down items.
        /// </summary>
        private PageElementGrid PageElementGrid
        {
            get
            {
                return page?.PageElementGrid;
            }
        }

        #endregion Properties

        #region Private Methods

        /// <summary>
        /// Checks the clicked item and lays the X axis out horizontally.
        /// </summary>
        private void HorizontalXAxis_Click(object sender, EventArgs e)
        {
            PageElementGrid pePt3d = PageElementGrid;
            if (sender is ToolStripMenuItem dtsmi && null != pePt3d)
            {
                dtsmi.Checked = true;
                pePt3d.XAxisOrientation = OrientationConstants.Horizontal;
            }
        }

        private void Initialize()
        {
            Text = Resources.CONTEXTMENU_PAGEELEMENTGRID;
            PageElementGrid pePt = PageElementGrid;
            if (pePt != null)
            {
                var visibleStripMenuItem = new ToolStripMenuItem
                {
                    Text = Resources.CONTEXTMENU_VISIBLE,
                    Checked = pePt.Visible
                };
                var pageElementGridVisibleToolStripMenuItem = visibleStripMenuItem;
                pageElementGridVisibleToolStripMenuItem.Click += Visible_Click;
                DropDownItems.Add(pageElementGridVisibleToolStripMenuItem); // Visible
                DropDownItems.Add(new ToolStripSeparator());

                // Horizontal starts checked when the current orientation is Horizontal and is
                // enabled whenever the grid is visible.
                var horizontalXAxisToolStripMenuItem = new ToolStripMenuItem
                {
                    Text = Resources.CONTEXTMENU_HORIZONTALXAXIS,
                    Checked = pePt.XAxisOrientation == OrientationConstants.Horizontal,
                    Enabled = pePt.Visible
                };
                horizontalXAxisToolStripMenuItem.Click += HorizontalXAxis_Click;
                DropDownItems.Add(horizontalXAxisToolStripMenuItem); // X Axis Horizontal

                // Vertical additionally needs IsAxisSwitchable, so with a visible grid that is not
                // switchable only the horizontal choice can be picked.
                var verticalXAxisToolStripMenuItem = new ToolStripMenuItem
                {
                    Text = Resources.CONTEXTMENU_VERTICALXAXIS,
                    Checked = pePt.XAxisOrientation == OrientationConstants.Vertical,
                    Enabled = pePt.Visible && pePt.IsAxisSwitchable
                };
                verticalXAxisToolStripMenuItem.Click += VerticalXAxis_Click;
                DropDownItems.Add(verticalXAxisToolStripMenuItem); // X Axis Vertical
            }
        }

        /// <summary>
        /// Checks the clicked item and turns the X axis vertical.
        /// </summary>
        private void VerticalXAxis_Click(object sender, EventArgs e)
        {
            PageElementGrid pePt3d = PageElementGrid;
            if (sender is ToolStripMenuItem dtsmi && null != pePt3d)
            {
                dtsmi.Checked = true;
                pePt3d.XAxisOrientation = OrientationConstants.Vertical;
            }
        }

        /// <summary>
        /// Toggles the check mark and copies it to the grid's Visible property.
        /// </summary>
        private void Visible_Click(object sender, EventArgs e)
        {
            PageElementGrid pePt = PageElementGrid;
            if (sender is ToolStripMenuItem dtsmi && null != pePt)
            {
                dtsmi.Checked = !dtsmi.Checked;
                pePt.Visible = dtsmi.Checked;
            }
        }

        #endregion Private Methods
    }
}
