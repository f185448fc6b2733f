using System.Windows.Forms;

namespace torneTec.Common.BasicDotNetControls
{
    /// <summary>The base of the products' dialogs (each dialog sets its own styles).</summary>
    public class DSForm : Form
    {
    }
}
