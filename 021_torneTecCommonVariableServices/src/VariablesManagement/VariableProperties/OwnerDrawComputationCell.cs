using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Grid cell that draws computation text grayed with a watermark image and, on click, opens a
    /// read-only multi-line text box over the grid.
    /// </summary>
    public class OwnerDrawComputationCell : Visualization.PropertyGrid.GridCellContentBase
    {
        private CustomCellTextBox textBox;

        public override void Draw(PaintEventArgs e)
        {
            // Nothing is drawn for a missing holder or a null value, so the cell stays empty.
            if (PropertyHolder != null && PropertyHolder.Value != null)
            {
                string text = PropertyHolder.Value.ToString();
                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Center;
                Font font = new Font(Cell.Font, FontStyle.Regular);
                Rectangle cellBounds = Cell.Bounds;
                // The watermark image sits 12 pixels left of the cell's right edge and 8 pixels
                // below its top, e.g. at x 188 for a cell ending at 200.
                int x = cellBounds.Right - 12;
                int y = cellBounds.Top + 8;
                // A missing resource yields null, in which case only the text is drawn.
                Image watermarkImage = (Image)Properties.Resources.ResourceManager.GetObject("Watermark");
                e.Graphics.DrawString(text, font, Brushes.Gray, Cell.Bounds, format);
                if (watermarkImage != null)
                {
                    e.Graphics.DrawImage(watermarkImage, x, y);
                }

            }
        }
        /// <summary>
        /// Starts at 400 but is replaced by the cell width each time the box is placed.
        /// </summary>
        private int textBoxWidth = 400;

        public OwnerDrawComputationCell()
        {
            // The font size follows the system default font, while the family is monospace.
            textBox = new CustomCellTextBox(SystemFonts.DefaultFont.Size)
            {
                Multiline = true,
                BorderStyle = BorderStyle.FixedSingle,
                ScrollBars = ScrollBars.Both,
                WordWrap = false //allow the display of multiline string since this in only ddd2 spec
            };
            // The box only shows the text; closing happens through Enter, Escape or loss of focus.
            textBox.ReadOnly = true;
            textBox.KeyDown += TextBox_KeyDown;
            textBox.LostFocus += TextBox_LostFocus;
        }

        public override void OnSizeChanged()
        {

            base.OnSizeChanged();

            UpdateTextBoxSize();
        }

        /// <summary>
        /// Places the open text box over the cell, growing upward when the text is taller than the
        /// space below the cell.
        /// </summary>
        private void UpdateTextBoxSize()
        {
            // Only runs while the box is shown, so size changes of a closed cell do nothing.
            if (ParentControl.Controls.Contains(textBox))
            {
                var x = Cell.Bounds.Right - Cell.Bounds.Width;
                textBoxWidth = Cell.Bounds.Width;
                // Space from the cell's bottom down to the grid's bottom edge.
                int textBoxHeight = ParentControl.Height - Cell.Bounds.Bottom;
                Size textSize = TextRenderer.MeasureText(Convert.ToString(PropertyHolder.Value), textBox.Font);
                // Two extra pixels keep the last text line from touching the border.
                int tempHeight = textSize.Height + 2;
                // How far the box must move up to fit: with 100 pixels of space and 130 of text it
                // moves 30 up; with enough space it stays at the cell's bottom.
                int newHeight = textBoxHeight < tempHeight ? tempHeight - textBoxHeight : 0;
                // Without a shift the box begins just below the cell.
                int y = Cell.Bounds.Y + Cell.Bounds.Height - newHeight;
                if (y < 0)
                {
                    /*
                     * This situation happens when the heigth of the text box is greater then the heigth of the visible
                     * grid. To display the whole text box we overwrite the y coordinate with 0
                     * Since we have freedom to adapt the size to our needs here, we may also adapt the height of the control since in this
                     * case we have small column without horizontal scroll bar.
                     */
                    y = 0;
                    tempHeight = ParentControl.Height;
                }
                textBox.SetBounds(
                   x,
                   y,
                   textBoxWidth,
                   tempHeight
                   );
                // Focus is taken so that losing it later removes the box.
                textBox.Focus();
                // Places the caret at the start so the box opens scrolled to the first line.
                textBox.Select(0, 0);
            }
        }
        private void RemoveTextBox()
        {
            ParentControl.Controls.Remove(textBox);
        }

        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            RemoveTextBox();
        }

        /// <summary>
        /// The same keys close the box whether they reach the cell or the text box itself.
        /// </summary>
        public override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode) == Keys.Escape)
            {
                RemoveTextBox();
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode) == Keys.Escape)
            {
                RemoveTextBox();
            }
        }



        /// <summary>
        /// A click on an open box only closes it; the next click opens it again.
        /// </summary>
        public override void OnMouseClick(object sender, MouseEventArgs e)
        {
            if (ParentControl.Controls.Contains(textBox))
            {
                RemoveTextBox();
                return;
            }
            // A null value is shown as an empty text.
            var stringToBeDisplayed = Convert.ToString(PropertyHolder.Value);
            int indexOfNewLine = stringToBeDisplayed.IndexOf("\r\n");
            if (indexOfNewLine != -1) //to leave out the first line, we start from the index indexOfNewLine + 2
            {
                // Skips the first line and its two-character line break, e.g. "A\r\nB" shows "B".
                stringToBeDisplayed = stringToBeDisplayed.Substring(indexOfNewLine + 2);
            }
            // When nothing follows the first line, e.g. "A\r\n", the full text is shown instead.
            if (stringToBeDisplayed.Length == 0)  //Even if the first line belongs to the specification when the formular references multiple variables
            {
                stringToBeDisplayed = Convert.ToString(PropertyHolder.Value);// take the whole string and display it as it in the text box.
            }
            textBox.Text = stringToBeDisplayed;
            // The box must be in the parent's controls before sizing, since the size step only
            // acts on contained boxes.
            ParentControl.Controls.Add(textBox);
            UpdateTextBoxSize();
        }
    }
}
