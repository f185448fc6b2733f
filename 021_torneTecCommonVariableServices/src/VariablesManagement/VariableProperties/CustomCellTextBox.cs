/*
 * A TextBox that uses the generic monospace font, at 9 points by default or at the size the caller
 * passes.
 */
using System.Windows.Forms;
using System.Drawing;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    internal class CustomCellTextBox : TextBox
    {
        public CustomCellTextBox() { Font = new Font(FontFamily.GenericMonospace, 9); }
        public CustomCellTextBox(float fontSize) { Font = new Font(FontFamily.GenericMonospace, fontSize); }
    }
}
