using System;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SetupGen.PreMastersetup.Properties;

namespace torneTec.SetupGen.PreMastersetup.Dialogs
{
    /// <summary>
    /// Tells the user that the computer must restart. Restart closes with OK, Ignore with Cancel; on
    /// closing, the callback gets whether to restart and whether setup starts again afterwards.
    /// </summary>
    public partial class RestartRequiredDialog : Form
    {
        public RestartRequiredDialog()
        {
            InitializeComponent();
            pictureBoxWarnIcon.Image = SystemIcons.Warning.ToBitmap();
        }

        /// <summary>Called on closing: (restart the computer, start setup again after the restart).</summary>
        public Action<bool, bool> RestartMessageHandlerCloseCallback { get; set; }

        private void RestartRequiredDialog_Load(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnRestart, Resources.BtnToolTip_Load_Restarts_the_computer);
            toolTip.SetToolTip(btnIgnore, Resources.BtnToolTip_IgnorePendingRestart);
        }

        private void RestartRequiredDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            RestartMessageHandlerCloseCallback?.Invoke(DialogResult == DialogResult.OK, checkBoxRestartSetup.Checked);
        }
    }
}
