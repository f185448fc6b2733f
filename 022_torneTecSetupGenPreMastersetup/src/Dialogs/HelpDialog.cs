using System.Windows.Forms;

namespace torneTec.SetupGen.PreMastersetup.Dialogs
{
    /// <summary>
    /// Shows the help text of torneTec Setup; the caller sets the title and the text.
    /// </summary>
    public partial class HelpDialog : Form
    {
        public HelpDialog()
        {
            InitializeComponent();
        }
    }
}
