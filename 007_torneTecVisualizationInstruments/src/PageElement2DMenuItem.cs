/*
 * Builds the projection-view submenu for a page's 2D element and turns each click into a property
 * change on that element. Initialize runs once from the constructor and reads the element's
 * current state to set each item's Checked and Enabled flags. The Visible toggle and Reset are
 * always added, while projection, pane-count and scaling items appear only when the page's data is
 * 3D. Each click handler looks the element up again through the PageElement2D property. It does
 * nothing if the page or element is null or the sender is not a ToolStripMenuItem.
 */
using System;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Description of PageElement2DMenuItem.
    /// </summary>
    internal class PageElement2DMenuItem : ToolStripMenuItem
    {
        #region Fields

        /// <summary>
        /// Page whose PageElement2D is read again on every access; if it is null the menu keeps
        /// only its text.
        /// </summary>
        private readonly Page page;
        #endregion Fields

        #region Constructor

        internal PageElement2DMenuItem(Page page)
        {
            this.page = page;
            Initialize();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Null when page is null or the page has no 2D element; every handler checks this before
        /// acting.
        /// </summary>
        private PageElement2D PageElement2D
        {
            get
            {
                return page?.PageElement2D;
            }
        }

        #endregion Properties

        #region Private Methods

        /// <summary>
        /// Checks the clicked item and switches the element to show all panes.
        /// </summary>
        private void AllPanes_Click(object sender, EventArgs e)
        {
            PageElement2D pe2d = PageElement2D;
            if (sender is ToolStripMenuItem dtsmi && null != pe2d)
            {
                dtsmi.Checked = true;
                pe2d.NumberOfPanes = VisiblePaneCountConstants.All;
            }
        }

        /// <summary>
        /// Toggles the item's check mark and copies the new state to the element, so the check mark
        /// and the scaling setting match after the click.
        /// </summary>
        private void AllValuesForScaling_Click(object sender, EventArgs e)
        {
            PageElement2D pe2d = PageElement2D;
            if (sender is ToolStripMenuItem dtsmi && null != pe2d)
            {
                dtsmi.Checked = !dtsmi.Checked;
                pe2d.UseAllValuesForScaling = dtsmi.Checked;
            }
        }

        private void Initialize()
        {
            // The text is set even when no 2D element exists, so the item still shows, with an
            // empty drop-down.
            Text = Resources.CONTEXTMENU_PROJECTIONVIEW;
            PageElement2D pe2d = PageElement2D;
            if(pe2d != null)
            {
                // Data Box 2D - Projectionview
                var visibleStripMenuItem = new ToolStripMenuItem
                {
                    Text = Resources.CONTEXTMENU_VISIBLE,
                    Checked = pe2d.Visible
                };
                var dataBox2DVisibleToolStripMenuItem = visibleStripMenuItem;
                dataBox2DVisibleToolStripMenuItem.Click += Visible_Click;
                DropDownItems.Add(dataBox2DVisibleToolStripMenuItem); // Visible
                DropDownItems.Add(new ToolStripSeparator());
                // For 2D data only the Visible toggle, one separator and Reset are offered.
                if (page.DataContainer.IsData3D)
                {
                    // All available from 3D
                    var xZProjectionToolStripMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_XZPROJECTION,
                        Checked = pe2d.Projection == ProjectionTypeConstants.EmPrTp_XZ,
                        Enabled = pe2d.Visible
                    };
                    // Every option below the Visible toggle copies pe2d.Visible into Enabled when
                    // it is built, so an element that is hidden at that moment yields a menu of
                    // greyed options.
                    xZProjectionToolStripMenuItem.Click += XZProjection_Click;
                    DropDownItems.Add(xZProjectionToolStripMenuItem); // XZ-Projection

                    var yZProjectionToolStripMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_YZPROJECTION,
                        Checked = pe2d.Projection == ProjectionTypeConstants.EmPrTp_YZ,
                        Enabled = pe2d.Visible
                    };
                    yZProjectionToolStripMenuItem.Click += YZProjection_Click;
                    DropDownItems.Add(yZProjectionToolStripMenuItem); // YZ-Projection
                    DropDownItems.Add(new ToolStripSeparator());

                    // Each pane-count item starts checked only when NumberOfPanes equals that
                    // item's own constant.
                    var oneToolStripMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_ONEPANE,
                        Checked = pe2d.NumberOfPanes == VisiblePaneCountConstants.One,
                        Enabled = pe2d.Visible
                    };
                    oneToolStripMenuItem.Click += OnePane_Click;
                    DropDownItems.Add(oneToolStripMenuItem); // 1 Pane

                    var threePanesCenteredToolStripMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_THREEPANECENTERED,
                        Checked = pe2d.NumberOfPanes == VisiblePaneCountConstants.CenteredThree,
                        Enabled = pe2d.Visible
                    };
                    threePanesCenteredToolStripMenuItem.Click += ThreePanesCentered_Click;
                    DropDownItems.Add(threePanesCenteredToolStripMenuItem); // 3 Panes, centered.

                    var threePanesFollowingToolStripMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_THREEPANEFOLLOWING,
                        Checked = pe2d.NumberOfPanes == VisiblePaneCountConstants.FollowingThree,
                        Enabled = pe2d.Visible
                    };
                    threePanesFollowingToolStripMenuItem.Click += ThreePanesFollowing_Click;
                    DropDownItems.Add(threePanesFollowingToolStripMenuItem); // 3 Panes, following

                    // XYProjection not available in 2D.

                    var allToolStripMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_ALLPANES,
                        Checked = pe2d.NumberOfPanes == VisiblePaneCountConstants.All,
                        Enabled = pe2d.Visible
                    };
                    allToolStripMenuItem.Click += AllPanes_Click;
                    DropDownItems.Add(allToolStripMenuItem); // All
                    DropDownItems.Add(new ToolStripSeparator());

                    // Ctrl+Shift+Z triggers the same toggle as clicking this item.
                    var allValuesForScalingToolStripMenuItem = new ToolStripMenuItem
                    {
                        Text = Resources.CONTEXTMENU_ALLVALUESFORSCALING,
                        Checked = pe2d.UseAllValuesForScaling,
                        ShortcutKeys = Keys.Shift | Keys.Control | Keys.Z,
                        Enabled = pe2d.Visible
                    };
                    allValuesForScalingToolStripMenuItem.Click += AllValuesForScaling_Click;
                    DropDownItems.Add(allValuesForScalingToolStripMenuItem); // use all values
                    DropDownItems.Add(new ToolStripSeparator());
                }

                // Reset is added for 2D and 3D data alike and calls Rescale on the element.
                var resetToolStripMenuItem = new ToolStripMenuItem
                {
                    Text = Resources.CONTEXTMENU_RESET,
                    Enabled = pe2d.Visible
                };
                resetToolStripMenuItem.Click += Reset_Click;
                DropDownItems.Add(resetToolStripMenuItem); // Reset
            }
        }

        /// <summary>
        /// Switches the element to a single pane and checks the clicked item.
        /// </summary>
        private void OnePane_Click(object sender, EventArgs e)
        {
            PageElement2D pe2d = PageElement2D;
            if (sender is ToolStripMenuItem dtsmi && null != pe2d)
            {
                dtsmi.Checked = true;
                pe2d.NumberOfPanes = VisiblePaneCountConstants.One;
            }
        }

        /// <summary>
        /// Uses a null-conditional call, so the click does nothing when there is no element.
        /// </summary>
        private void Reset_Click(object sender, EventArgs e)
        {
            PageElement2D?.Rescale();
        }

        /// <summary>
        /// Shows three panes in the centered arrangement.
        /// </summary>
        private void ThreePanesCentered_Click(object sender, EventArgs e)
        {
            PageElement2D pe2d = PageElement2D;
            if (sender is ToolStripMenuItem dtsmi && null != pe2d)
            {
                dtsmi.Checked = true;
                pe2d.NumberOfPanes = VisiblePaneCountConstants.CenteredThree;
            }
        }

        /// <summary>
        /// Shows three panes in the following arrangement.
        /// </summary>
        private void ThreePanesFollowing_Click(object sender, EventArgs e)
        {
            PageElement2D pe2d = PageElement2D;
            if (sender is ToolStripMenuItem dtsmi && null != pe2d)
            {
                dtsmi.Checked = true;
                pe2d.NumberOfPanes = VisiblePaneCountConstants.FollowingThree;
            }
        }
        /// <summary>
        /// Toggles the check mark first, then hides or shows the element to match it.
        /// </summary>
        private void Visible_Click(object sender, EventArgs e)
        {
            PageElement2D pe2d = PageElement2D;
            if (sender is ToolStripMenuItem dtsmi && null != pe2d)
            {
                dtsmi.Checked = !dtsmi.Checked;
                pe2d.Visible = dtsmi.Checked;
            }
        }

        /// <summary>
        /// Selects the XZ projection for the element.
        /// </summary>
        private void XZProjection_Click(object sender, EventArgs e)
        {
            PageElement2D pe2d = PageElement2D;
            if (sender is ToolStripMenuItem dtsmi && null != pe2d)
            {
                dtsmi.Checked = true;
                pe2d.Projection = ProjectionTypeConstants.EmPrTp_XZ;
            }
        }

        /// <summary>
        /// Selects the YZ projection for the element.
        /// </summary>
        private void YZProjection_Click(object sender, EventArgs e)
        {
            PageElement2D pe2d = PageElement2D;
            if (sender is ToolStripMenuItem dtsmi && null != pe2d)
            {
                dtsmi.Checked = true;
                pe2d.Projection = ProjectionTypeConstants.EmPrTp_YZ;
            }
        }
        #endregion Private Methods
    }
}
