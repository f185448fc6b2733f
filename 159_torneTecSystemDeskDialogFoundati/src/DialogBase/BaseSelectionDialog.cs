using System.Windows.Forms;

namespace torneTec.SystemDesk.DialogFoundation.DialogBase
{
    /// <summary>A plain selection form with OK, Cancel and Help; the derived form lays out its content.</summary>
    public class BaseSelectionDialog : Form
    {
        protected Button btnOK;
        protected Button btnCancel;
        protected Button btnHelp;

        public BaseSelectionDialog()
        {
            btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnHelp = new Button { Name = "btnHelp", Text = "Help" };
            Controls.AddRange(new Control[] { btnOK, btnCancel, btnHelp });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
