/*
 * Paints an "add tab" button in the bounds its owner assigns. It draws a slanted four-sided tab
 * whose shape follows the parent's tab alignment, then a plus sign centred on it. Painting is
 * skipped while Bounds is empty or has no positive width and height.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    internal class TabCreator
    {
        private readonly TabControl parent;

        internal TabCreator(TabControl parent)
        {
            this.parent = parent;
        }

        internal Rectangle Bounds { get; set; }

        /// <summary>
        /// A fixed minimum size that does not depend on alignment or content.
        /// </summary>
        internal Size MinimumSize
        {
            get { return new Size(26, 18); }
        }

        private TabAlignment Alignment
        {
            // A missing parent falls back to the top-aligned shape.
            get { return parent != null ? parent.Alignment : TabAlignment.Top; }
        }

        internal void OnPaint(PaintEventArgs e)
        {
            // Bounds defaults to empty until the owner lays out the button, so nothing is drawn
            // before that.
            if (Bounds != Rectangle.Empty && Bounds.Width > 0 && Bounds.Height > 0)
            {
                DrawTab(e);
                DrawAddIcon(e);
            }
        }
        private void DrawAddIcon(PaintEventArgs e)
        {
            // The plus sign is centred one pixel right of the middle. For Bounds (0, 0, 26, 18)
            // the centre is (14, 9), the arms span x 10–17 and y 6–13, and each stroke is drawn
            // twice with a one-pixel offset to make it two pixels thick.
            var center = new Point(Bounds.X + 1 + Bounds.Width / 2, Bounds.Y + Bounds.Height / 2);
            var left = new Point(center.X - 4, center.Y);
            var right = new Point(center.X + 3, center.Y);
            var up = new Point(center.X, center.Y - 3);
            var down = new Point(center.X, center.Y + 4);

            e.Graphics.DrawLine(SystemPens.ControlText, new Point(left.X, left.Y + 1), new Point(right.X, right.Y + 1));
            e.Graphics.DrawLine(SystemPens.ControlText, new Point(up.X - 1, up.Y), new Point(down.X - 1, down.Y));
            e.Graphics.DrawLine(SystemPens.ControlText, up, down);
            e.Graphics.DrawLine(SystemPens.ControlText, left, right);
        }

        private void DrawTab(PaintEventArgs e)
        {
            var p1 = Point.Empty;
            var p2 = Point.Empty;
            var p3 = Point.Empty;
            var p4 = Point.Empty;

            // An alignment outside the four cases leaves all points at the origin, so an empty
            // path is painted.
            switch (Alignment)
            {
                case TabAlignment.Top:
                    // For Top, the top edge is shifted 5 pixels left of the base. For Bounds (100,
                    // 0, 26, 18) this gives (100,18), (95,0), (121,0), (126,18).
                    p1 = new Point(Bounds.X, Bounds.Y + Bounds.Height);
                    p2 = new Point(Bounds.X - 5, Bounds.Y);
                    p3 = new Point(Bounds.X + Bounds.Width - 5, Bounds.Y);
                    p4 = new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height);
                    break;
                case TabAlignment.Bottom:
                    p1 = new Point(Bounds.X - 5, Bounds.Y + Bounds.Height);
                    p2 = new Point(Bounds.X, Bounds.Y);
                    p3 = new Point(Bounds.X + Bounds.Width, Bounds.Y);
                    p4 = new Point(Bounds.X + Bounds.Width - 5, Bounds.Y + Bounds.Height);
                    break;
                case TabAlignment.Left:
                    p1 = new Point(Bounds.X, Bounds.Y + Bounds.Height - 5);
                    p2 = new Point(Bounds.X, Bounds.Y - 5);
                    p3 = new Point(Bounds.X + Bounds.Width, Bounds.Y);
                    p4 = new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height);
                    break;
                case TabAlignment.Right:
                    p1 = new Point(Bounds.X, Bounds.Y + Bounds.Height);
                    p2 = new Point(Bounds.X, Bounds.Y);
                    p3 = new Point(Bounds.X + Bounds.Width, Bounds.Y - 5);
                    p4 = new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height - 5);
                    break;
            }

            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddLine(p1, p2);
                path.AddLine(p2, p3);
                path.AddLine(p3, p4);
                path.AddLine(p4, p1);
                // The shape is filled before it is outlined, so the fill does not cover the
                // border.
                e.Graphics.FillPath(SystemBrushes.ControlLightLight, path);
                e.Graphics.DrawPath(SystemPens.ButtonShadow, path);
            }
        }
    }
}
