/*
 * Builds the submenu for a page's 3D element: a Visible toggle, then commands to save, restore and
 * reset the view. Initialize runs once from the constructor. It reads the element's Visible flag
 * to set the toggle's check mark and to decide whether the other commands are enabled. Click
 * handlers fetch the element again through the PageElement3D property and skip all work when it,
 * or its ViewPort where used, is null.
 */
using System;
using System.Windows.Forms;
using torneTec.Common.Automation;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Description of PageElement3DMenuItem.
    /// </summary>
    internal class PageElement3DMenuItem : ToolStripMenuItem
    {
        #region Fields

        private readonly Page page;
        #endregion Fields

        #region Constructor

        internal PageElement3DMenuItem(Page page)
        {
            this.page = page;
            Initialize();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Null when page is null or the page has no 3D element; in that case Initialize adds no
        /// drop-down items.
        /// </summary>
        private PageElement3D PageElement3D
        {
            get
            {
                return page?.PageElement3D;
            }
        }

        #endregion Properties

        #region Private Methods

        private void Initialize()
        {
            Text = Resources.CONTEXTMENU_PAGEELEMENT3D;
            PageElement3D pe3d = PageElement3D;
            if (pe3d != null)
            {
                var visibleStripMenuItem = new ToolStripMenuItem
                {
                    Text = Resources.CONTEXTMENU_VISIBLE,
                    Checked = pe3d.Visible
                };
                var dataBox3DVisibleToolStripMenuItem = visibleStripMenuItem;
                dataBox3DVisibleToolStripMenuItem.Click += Visible_Click;
                DropDownItems.Add(dataBox3DVisibleToolStripMenuItem); // Visible
                DropDownItems.Add(new ToolStripSeparator());

                // Ctrl+Shift+U stores the current viewport as the user default; Ctrl+U below
                // restores it, so the two shortcuts differ only by Shift.
                var setAsUserDefaultToolStripMenuItem = new ToolStripMenuItem
                {
                    Text = Resources.CONTEXTMENU_SETASUSERDEFAULT,
                    ShortcutKeys = Keys.Shift | Keys.Control | Keys.U,
                    Enabled = pe3d.Visible
                };
                setAsUserDefaultToolStripMenuItem.Click += SetAsUserDefault_Click;
                DropDownItems.Add(setAsUserDefaultToolStripMenuItem); // Set as User Default

                var restoreUserDefaultToolStripMenuItem = new ToolStripMenuItem
                {
                    Text = Resources.CONTEXTMENU_RESTOREUSERDEFAULT,
                    ShortcutKeys = Keys.Control | Keys.U,
                    Enabled = pe3d.Visible
                };
                restoreUserDefaultToolStripMenuItem.Click += RestoreUserDefault_Click;
                DropDownItems.Add(restoreUserDefaultToolStripMenuItem); // Restore User Default

                var resetToolStripMenuItem = new ToolStripMenuItem
                {
                    Text = Resources.CONTEXTMENU_RESET,
                    Enabled = pe3d.Visible
                };
                resetToolStripMenuItem.Click += Reset_Click;
                DropDownItems.Add(resetToolStripMenuItem); // Reset
            }
        }

        /// <summary>
        /// Resets the element itself, unlike the two default commands, which act on its ViewPort.
        /// </summary>
        private void Reset_Click(object sender, EventArgs e)
        {
            PageElement3D?.Reset();
        }

        /// <summary>
        /// With a null element or ViewPort the chain stops and nothing happens.
        /// </summary>
        private void RestoreUserDefault_Click(object sender, EventArgs e)
        {
            PageElement3D?.ViewPort?.RestoreUserDefault();
        }
        private void SetAsUserDefault_Click(object sender, EventArgs e)
        {
            PageElement3D?.ViewPort?.SetAsUserDefault();
        }

        /// <summary>
        /// Flips the check mark and then pushes the new value to the element's Visible property.
        /// </summary>
        private void Visible_Click(object sender, EventArgs e)
        {
            PageElement3D pe3d = PageElement3D;
            if (sender is ToolStripMenuItem dtsmi && null != pe3d)
            {
                dtsmi.Checked = !dtsmi.Checked;
                pe3d.Visible = dtsmi.Checked;
            }
        }
        #endregion Private Methods
    }
}
