using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    /// <summary>
    /// The fonts of the instrument.
    /// </summary>
    public class FontProvider
    {
        public FontProvider(Font baseFont)
        {
            BitFont = new Font(baseFont.FontFamily, baseFont.Size * 0.85f);
        }

        /// <summary>
        /// The font of the bit boxes of bitfield cells.
        /// </summary>
        public Font BitFont { get; }
    }

    /// <summary>
    /// The variable array instrument: rows of cells on a scrollable area. It draws the cells, hands
    /// a press, a move and the leaving of the cursor to the cell under it, and starts editing the
    /// selected cell with Enter, F2 or a typed key.
    /// </summary>
    public class MultiVarArray : Layouter.InstrumentCore
    {
        private GridCell cellUnderMouse;

        public MultiVarArray()
        {
            DoubleBuffered = true;
            FontProvider = new FontProvider(Font);
        }

        public FontProvider FontProvider { get; }

        public List<Row> Rows { get; } = new List<Row>();

        public GridCell SelectedCell { get; set; }

        /// <summary>
        /// How far the cells are scrolled.
        /// </summary>
        public Point ScrollOffset { get; set; }

        /// <summary>
        /// The instrument is valid until it is disposed.
        /// </summary>
        public bool IsValid => !IsDisposed;

        /// <summary>
        /// Moves a rectangle of the cell area to where it shows on the control.
        /// </summary>
        public Rectangle RemoveScrollOffset(Rectangle rect)
        {
            rect.Offset(-ScrollOffset.X, -ScrollOffset.Y);
            return rect;
        }

        private IEnumerable<GridCell> Cells => Rows.SelectMany(row => row.Cells);

        private GridCell CellAt(Point location) => Cells.FirstOrDefault(cell => RemoveScrollOffset(cell.Bounds).Contains(location));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (GridCell cell in Cells)
            {
                cell.DrawEnabled(e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                CellAt(e.Location)?.OnLButtonDown(e);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            GridCell cell = CellAt(e.Location);
            if (cell != cellUnderMouse)
            {
                cellUnderMouse?.OnMouseLeave(EventArgs.Empty);
                cellUnderMouse = cell;
            }
            cell?.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            cellUnderMouse?.OnMouseLeave(e);
            cellUnderMouse = null;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (SelectedCell != null && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2))
            {
                SelectedCell.StartEditing();
                e.Handled = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (SelectedCell != null && !char.IsControl(e.KeyChar))
            {
                SelectedCell.StartEditing(e.KeyChar, ModifierKeys);
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (GridCell cell in Cells.ToList())
                {
                    cell.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
