/*
 * Implements a drop-down button that lists the parent's tabs and activates the one the user picks.
 * The menu field records whether a menu is showing. The first mouse-down builds and shows a fresh
 * menu, the next one hides it, and the menu's Closed event also clears the field. Each menu item
 * carries its tab in Tag, which the click handler uses to set that tab active. OnPaint draws the
 * button as a bordered box with a downward triangle. Dispose releases a menu that is still
 * referenced.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    internal class TabSelector : IDisposable
    {
        private readonly TabControl parent;
        /// <summary>
        /// Non-null only while a menu built by OnMouseDown is considered open; it is cleared by the
        /// second mouse-down or by Menu_Closed.
        /// </summary>
        private ContextMenuStrip menu;

        internal TabSelector(TabControl parent)
        {
            this.parent = parent;
        }

        internal Rectangle Bounds { get; set; }

        internal Size MinimumSize
        {
            get { return new Size(8, 8); }
        }

        public void Dispose()
        {
            menu?.Dispose();
        }
        /// <summary>
        /// Toggles the menu: a mouse-down with no menu rebuilds it from the current tabs, so the
        /// tab list is never stale.
        /// </summary>
        internal void OnMouseDown()
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                foreach (Tab tab in parent.Tabs)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    menuItem.Text = tab.Text;
                    if (tab.State == TabState.Active)
                    {
                        // Marks the active tab by showing its entry in bold.
                        menuItem.Font = new Font(menuItem.Font, FontStyle.Bold);
                    }
                    // The tab is kept in Tag so the click handler can find it without searching by
                    // text.
                    menuItem.Tag = tab;
                    menuItem.Image = tab.Icon;
                    menu.ItemClicked += OnItemClicked;
                    menu.Closed += Menu_Closed;
                    menu.Items.Add(menuItem);
                }

                // These defaults remain for any alignment that the switch does not match.
                var direction = ToolStripDropDownDirection.BelowRight;
                var position = Point.Empty;

                // The anchor point and opening direction keep the menu inside the control's edge:
                // for Top it opens below-left from the bottom-right corner, for Bottom above-left
                // from the top-right corner. Any other alignment keeps the control's origin and
                // BelowRight.
                switch (parent.Alignment)
                {
                    case TabAlignment.Top:
                        position.X = parent.Width;
                        position.Y = parent.Height;
                        direction = ToolStripDropDownDirection.BelowLeft;
                        break;
                    case TabAlignment.Bottom:
                        position.X = parent.Width;
                        position.Y = 0;
                        direction = ToolStripDropDownDirection.AboveLeft;
                        break;
                    // For Left, the menu opens below-right from the control's left edge, at the
                    // height of the selector's bounds.
                    case TabAlignment.Left:
                        position.X = 0;
                        position.Y = Bounds.Height;
                        direction = ToolStripDropDownDirection.BelowRight;
                        break;
                    // For Right, the menu opens below-left from the control's right edge, at the
                    // height of the selector's bounds.
                    case TabAlignment.Right:
                        position.X = parent.Width;
                        position.Y = Bounds.Height;
                        direction = ToolStripDropDownDirection.BelowLeft;
                        break;
                }

                menu.Show(parent, position, direction);
            }
            else
            {
                // The second press hides the menu and drops the reference, so the next press
                // builds a new one.
                menu.Hide();
                menu = null;
            }
        }
        internal void OnPaint(PaintEventArgs e)
        {
            // Nothing is painted until the owner assigns non-empty bounds.
            if (Bounds != Rectangle.Empty && Bounds.Width > 0 && Bounds.Height > 0)
            {
                e.Graphics.FillRectangle(SystemBrushes.Control, Bounds);

                var border = Bounds;
                // DrawRectangle outlines width + 1 by height + 1 pixels, so shrinking by one keeps
                // the border inside Bounds.
                --border.Height;
                --border.Width;
                e.Graphics.DrawRectangle(SystemPens.ButtonShadow, border);

                // The arrow is a filled triangle around the centre. For Bounds (0, 0, 8, 8) its
                // points are (0, 2), (8, 2) and (4, 6).
                var center = new Point(Bounds.X + Bounds.Width / 2, Bounds.Y + Bounds.Height / 2);
                var left = new Point(center.X - 4, center.Y - 2);
                var right = new Point(center.X + 4, center.Y - 2);
                var down = new Point(center.X, center.Y + 2);

                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddLine(left, right);
                    path.AddLine(right, down);
                    path.AddLine(down, left);
                    e.Graphics.FillPath(SystemBrushes.ControlText, path);
                }
            }
        }
        private void OnItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem != null)
            {
                // Items without a Tab in Tag are ignored.
                Tab tab = e.ClickedItem.Tag as Tab;
                if (tab != null)
                {
                    // Only the chosen tab's State is set; how other tabs react is left to Tab.
                    tab.State = TabState.Active;
                }
            }
        }

        private void Menu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Clearing the field when the menu closes by any means means the next mouse-down opens
            // the menu instead of trying to hide it.
            menu = null;
        }
    }
}
