using System.Windows.Forms;

namespace torneTec.SetupGen.MasterSetup.Helper.Extensions
{
    /// <summary>
    /// Class <see cref="RichTextBoxExtension"/> provides helper functionalities.
    /// </summary>
    public static class RichTextBoxExtension
    {
        /// <summary>
        /// Method is print a <see cref="RichTextBox.Text"/> formatted with RTF codes.
        /// </summary>
        /// <param name="control"></param>
        public static void Print(this System.Windows.Controls.RichTextBox control)
        {
            // The whole content of the WPF control stays selected after printing.
            control.SelectAll();

            //Creation of temporary richtextbox to store the text.
            var tempBox = new RichTextBox();
            // Only plain text is copied, so the formatting of the WPF document is not printed.
            tempBox.Text = control.Selection.Text;

            var printHelper = new RichTextBoxPrintHelper(tempBox);
            printHelper.PrintRTF();
        }
    }
}
