using System.Windows.Forms;

namespace torneTec.SystemDesk.DialogFoundation.DialogBase
{
    /// <summary>A plain selection form with OK, Cancel and Help; the derived form lays out its content.</summary>
    public class BaseSelectionDialog : Form
    {
        protected Button btnOK;
        protected Button btnCancel;
        protected Button btnHelp;

        /// <summary>Whether the input allows closing with OK; a derived form sets it before the base handler runs.</summary>
        protected bool isValid = true;

        public BaseSelectionDialog()
        {
            btnOK = new Button { Name = "btnOK", Text = "OK" };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnHelp = new Button { Name = "btnHelp", Text = "Help" };
            btnOK.Click += (s, e) => BtnItem_Click(s, e);
            btnHelp.Click += (s, e) =>
            {
                if (helpIds != null)
                {
                    torneTec.SystemDesk.Core.HelpManager.CreateHelpContext(helpIds[0], helpIds[1], helpIds[2])?.Show();
                }
            };
            Controls.AddRange(new Control[] { btnOK, btnCancel, btnHelp });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private int[] helpIds;

        /// <summary>The help topic (registry, element and tab ids) the Help button shows.</summary>
        public void setHelpIDs(int registryId, int elementId, int tabId)
        {
            helpIds = new[] { registryId, elementId, tabId };
        }

        /// <summary>Hook of a derived form to wire its own controls (called from its constructor).</summary>
        protected virtual void ChangeComponentProperties()
        {
        }

        /// <summary>OK closes the form with OK while the input is valid; Cancel closes it with Cancel.</summary>
        protected virtual void BtnItem_Click(object sender, System.EventArgs e)
        {
            if (sender == btnOK)
            {
                if (isValid)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else if (sender == btnCancel)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
    }
}
