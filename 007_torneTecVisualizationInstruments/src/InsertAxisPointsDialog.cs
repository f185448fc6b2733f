/*
 * Inserts a chosen number of evenly spaced values next to the first selected point of a
 * VariableManagerAxis. The constructor shows the axis' current and maximum point counts and caps
 * the count box at the remaining room. InsertAxisPoints parses the step text, builds the values
 * and hands them to the axis. TbStepWidth_KeyPress limits what can be typed into that text. OK,
 * Enter, Cancel and Escape all end in Close.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Dialog for inserting axis point on the selected axis.
    /// </summary>
    public partial class InsertAxisPointsDialog : Form
    {
        /// <summary>
        /// May be null; the labels then keep their defaults and InsertAxisPoints inserts nothing.
        /// </summary>
        private readonly VariableManagerAxis axis;

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertAxisPointsDialog"/> class.
        /// </summary>
        /// <param name="axis">Axis to insert axis points for.</param>
        public InsertAxisPointsDialog(VariableManagerAxis axis)
        {
            this.InitializeComponent();
            // Lets the form see keys before the focused control, so Escape closes the dialog from
            // any field.
            this.KeyPreview = true;
            this.axis = axis;
            if (this.axis != null)
            {
                this.LbCurrentAxisPoints.Text = this.axis.CurrentAxisPoints.ToString();
                this.LbMaxAxisPoints.Text = this.axis.MaximumAxisPoints.ToString();
                this.NUDCount.Maximum = (decimal)(this.axis.MaximumAxisPoints - this.axis.CurrentAxisPoints);
            }
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            this.InsertAxisPoints();
        }

        private void InsertAxisPoints()
        {
            // Parse step width to double
            double stepWidth;
            // A 0x or 0b prefix selects a hex or binary integer parse of the digits after it.
            // Other text is read as a decimal with the invariant culture, so '.' is the separator
            // whatever the locale. Any parse failure closes the dialog with nothing inserted.
            if (this.TbStepWidth.Text.StartsWith("0x"))
            {
                if (!int.TryParse(this.TbStepWidth.Text.Substring(2, this.TbStepWidth.Text.Length - 2), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out var temp))
                {
                    this.Close();
                    return;
                }

                stepWidth = temp;
            }
            else if (this.TbStepWidth.Text.StartsWith("0b"))
            {
                try
                {
                    stepWidth = Convert.ToInt32(this.TbStepWidth.Text.Substring(2, this.TbStepWidth.Text.Length - 2), 2);
                }
                catch (Exception)
                {
                    this.Close();
                    return;
                }
            }
            else if (!double.TryParse(this.TbStepWidth.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out stepWidth))
            {
                this.Close();
                return;
            }

            var axisSelection = this.axis?.Selection;
            if (axisSelection != null && axisSelection.Count > 0)
            {
                if (this.RbLeftTop.Checked)
                {
                    // Negating counts away from the base point the other way: base 10, step 2.5
                    // and count 3 give 12.5, 15 and 17.5, or 7.5, 5 and 2.5 for left/top.
                    stepWidth = -stepWidth;
                }

                var count = decimal.ToInt32(this.NUDCount.Value);
                // A first selected index past the end is clamped to the last value, e.g. selection
                // 7 on five values uses index 4.
                var index = this.axis.Value.Length <= axisSelection[0] ? this.axis.Value.Length - 1 : axisSelection[0];
                var basepoint = this.axis.Value[index];
                var newValues = new double[count];
                for (var i = 0; i < newValues.Length; i++)
                {
                    newValues[i] = basepoint + ((i + 1) * stepWidth);
                }

                if (this.RbLeftTop.Checked)
                {
                    this.axis.InsertAxisPoint(index - 1, newValues);
                }
                else
                {
                    this.axis.InsertAxisPoint(index, newValues);
                }
            }

            // Reached whether or not anything was inserted, so a null axis or an empty selection
            // just closes the dialog.
            this.Close();
        }

        private void InsertAxisPointsDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void TbStepWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the insertion without returning, so it continues through the checks and
            // is swallowed by the final branch.
            if (e.KeyChar == '\r')
            {
                this.InsertAxisPoints();
            }

            // Control characters are written as letter offsets: 'A' - 'A' + 1 is 1 (Ctrl+A); the
            // final branch lets 22 (Ctrl+V), 3 (Ctrl+C) and 8 (Ctrl+H, backspace) through.
            if (e.KeyChar == ('A' - 'A' + (char)1) && Control.ModifierKeys == Keys.Control)
            {
                this.TbStepWidth.SelectAll();
                e.Handled = true;
            }
            else if (e.KeyChar == '-')
            {
                if (this.TbStepWidth.SelectionStart > 0 || this.TbStepWidth.Text.Contains('-'))
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == '.')
            {
                if (this.TbStepWidth.Text.Contains('.'))
                {
                    e.Handled = true;
                }
            }
            else if (new[] { 'A', 'B', 'C', 'D', 'E', 'F' }.Contains(e.KeyChar))
            {
                // Upper-case hex digits need an existing 0x prefix and a caret after it;
                // lower-case a to f reach the final branch and are rejected.
                if (!this.TbStepWidth.Text.StartsWith("0x") || this.TbStepWidth.SelectionStart < 2)
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == 'b')
            {
                // A 'b', like the 'x' below, is allowed only once, at caret position 1 after a
                // leading 0, turning "0" into "0b".
                if (this.TbStepWidth.Text.Contains('b') || this.TbStepWidth.Text.Length > 0 && this.TbStepWidth.Text[0] != '0' || this.TbStepWidth.SelectionStart != 1)
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == 'x')
            {
                if (this.TbStepWidth.Text.Contains('x') || this.TbStepWidth.Text.Length > 0 && this.TbStepWidth.Text[0] != '0' || this.TbStepWidth.SelectionStart != 1)
                {
                    e.Handled = true;
                }
            }
            else if (new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }.Contains(e.KeyChar))
            {
                // Digits are blocked in front of or inside a 0x or 0b prefix unless at least two
                // characters are selected, so typing over the prefix still works.
                if ((this.TbStepWidth.Text.StartsWith("0x") || this.TbStepWidth.Text.StartsWith("0b")) && this.TbStepWidth.SelectionStart < 2 && this.TbStepWidth.SelectionLength < 2)
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar != ('V' - 'A' + (char)1) && e.KeyChar != ('C' - 'A' + (char)1) && e.KeyChar != ('H' - 'A' + (char)1))
            {
                e.Handled = true;
            }
        }
    }
}
