/*
 * Draws the label's text turned a quarter counter-clockwise, reading bottom to top, centred on
 * half the height of the label's grandparent control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// Represents a vertical Label.
  /// </summary>
  internal class VerticalLabel : Label
  {
    /// <summary>
    /// Overrides the OnPaint method.
    /// </summary>
    /// <param name="e">PaintEventArgs.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
      var graphics = e.Graphics;
      using var textBrush = new SolidBrush(this.ForeColor);

      var height = this.Parent.Parent.Height;
      var width = this.ClientRectangle.Width;

      var textSizef = e.Graphics.MeasureString(this.Text, this.Font);

      // With a grandparent 200 high and text 60 wide, height is 260, so after the shift by 130 the
      // text runs from y 130 up to 70, centred at 100.
      height += (int)textSizef.Width;

      var rect = new Rectangle(0, 0, height, width);
      graphics.RotateTransform(-90);
      graphics.TranslateTransform(0, height / 2f, System.Drawing.Drawing2D.MatrixOrder.Append);

      graphics.DrawString(this.Text, this.Font, textBrush, rect);
      // Undoes the rotation and shift so that any later drawing on this Graphics is not turned.
      graphics.ResetTransform();
    }
  }
}
