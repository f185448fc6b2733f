/*
 * Shows the missing redistributables and hands the actual installation to the
 * RedistributableManagement passed in. The Install click locks both buttons, shows a status text
 * and a wait cursor, runs the installation synchronously on the UI thread, and then closes the
 * modal dialog with OK.
 */
using System;
using System.Windows.Forms;
using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Properties;

namespace torneTec.SetupGen.PreMastersetup.Dialogs
{
    /// <summary>
    /// Lists the missing redistributables. Install runs their installation and closes with OK;
    /// Close leaves it with Cancel.
    /// </summary>
    public partial class RedistributableInstallDialog : Form
    {
        private readonly RedistributableManagement redistributableManagement;

        public RedistributableInstallDialog(RedistributableManagement redistributableManagement)
        {
            this.redistributableManagement = redistributableManagement;
            InitializeComponent();
        }

        private void RedistributableInstallDialog_Load(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnOK, Resources.BtnToolTip_Installs_the_redistributable);
            toolTip.SetToolTip(btnCancel, Resources.BtnToolTip_Closes_the_setup);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            lblStatus.Text = Resources.RedistributableInstallDialog_btnOK_Click_Installing_redistributable___;
            btnOK.Enabled = false;
            btnCancel.Enabled = false;
            Cursor = Cursors.WaitCursor;
            // The installation below blocks the message loop, so without this repaint the status
            // text and the disabled buttons would not appear until it returns.
            Refresh();

            redistributableManagement.InstallMissingRedistributable();

            Cursor = Cursors.Default;
            DialogResult = DialogResult.OK;
        }
    }
}
