using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    /// <summary>
    /// One bit box of a <see cref="BitfieldValueCell"/>: shows whether its bit of the value is set
    /// (the "down" color, or the "up" color when the cell swaps them) and toggles that bit on a
    /// click while it is enabled and not read-only.
    /// </summary>
    [Serializable]
    internal class Bit
    {
        private static readonly Color UpColor = SystemColors.Control;
        private static readonly Color DownColor = Color.SteelBlue;

        private readonly BitfieldValueCell cell;
        private readonly ulong mask;
        private Rectangle bounds;
        private bool isSet;
        private bool hot;

        public Bit(BitfieldValueCell cell, ulong mask)
        {
            this.cell = cell;
            this.mask = mask;
            Enabled = true;
        }

        public bool ReadOnly { get; set; }

        public bool Enabled { get; set; }

        public bool IsSet => isSet;

        public Rectangle Bounds => bounds;

        /// <summary>
        /// Takes this bit from the value.
        /// </summary>
        public void Update(ulong value)
        {
            isSet = (value & mask) != 0;
        }

        public void SetBounds(Rectangle bounds)
        {
            this.bounds = bounds;
        }

        public void Draw(PaintEventArgs e)
        {
            Rectangle rect = cell.VariableArray.RemoveScrollOffset(bounds);
            bool down = isSet != cell.SwapUpAndDownColor;
            Color fill = Enabled ? (down ? DownColor : UpColor) : SystemColors.ControlLight;
            using (var brush = new SolidBrush(fill))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
            e.Graphics.DrawRectangle(hot && Enabled && !ReadOnly ? SystemPens.Highlight : SystemPens.ControlDarkDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            TextRenderer.DrawText(e.Graphics, isSet ? "1" : "0", cell.VariableArray.FontProvider.BitFont, rect,
                                  Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }

        /// <summary>
        /// Toggles the bit when the press lies on the box; returns <c>true</c> then.
        /// </summary>
        public bool OnLButtonDown(MouseEventArgs e)
        {
            if (!cell.VariableArray.RemoveScrollOffset(bounds).Contains(e.Location))
            {
                return false;
            }
            if (Enabled && !ReadOnly)
            {
                cell.Value ^= mask;
            }
            return true;
        }

        /// <summary>
        /// Highlights the box while the cursor is on it; returns <c>true</c> then.
        /// </summary>
        public bool OnMouseMove(MouseEventArgs e)
        {
            bool over = cell.VariableArray.RemoveScrollOffset(bounds).Contains(e.Location);
            if (over != hot)
            {
                hot = over;
                cell.Invalidate();
            }
            return over;
        }

        public void OnMouseLeave()
        {
            if (hot)
            {
                hot = false;
                cell.Invalidate();
            }
        }
    }
}
