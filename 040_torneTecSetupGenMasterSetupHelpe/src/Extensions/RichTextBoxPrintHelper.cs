/*
 * Prints the plain Text of a RichTextBox in its single Font, so RTF formatting is not kept. A
 * character offset shared between PrintRTF and the PrintPage handler tracks how far printing has
 * reached.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace torneTec.SetupGen.MasterSetup.Helper.Extensions
{
    /// <summary>
    /// Prints the text of a WinForms RichTextBox on the default printer, page by page, in the box's font.
    /// </summary>
    public class RichTextBoxPrintHelper
    {
        private readonly RichTextBox box;
        private int printed;

        public RichTextBoxPrintHelper(RichTextBox box)
        {
            this.box = box;
        }

        public void PrintRTF()
        {
            using (PrintDocument document = new PrintDocument())
            {
                // Reset so that each call starts again at the first character.
                printed = 0;
                document.PrintPage += PrintPage;
                document.Print();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            string rest = box.Text.Substring(printed);
            int chars;
            int lines;
            e.Graphics.MeasureString(rest, box.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
            e.Graphics.DrawString(rest.Substring(0, chars), box.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            printed += chars;
            // Stops when all the text is out, or when no character fits on a page, which would
            // otherwise repeat the same page without end.
            e.HasMorePages = chars > 0 && printed < box.Text.Length;
        }
    }
}
