/*
 * Shows the restart-required dialog and turns the user's answer into the flags RestartSystem,
 * IgnorePendingReboot and RetrySetup, which the caller reads afterwards. The dialog reports its
 * state through a close callback that writes these flags. ShowRestartDlg then overwrites
 * IgnorePendingReboot from the dialog result. When the user confirms and the retry flag is set, a
 * RunOnce registry entry is written. It uses a command line built from the parsed command-line
 * states, and only a usable command line leaves the setup-restart option enabled.
 */
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;
using torneTec.SetupGen.PreMastersetup.Dialogs;
using torneTec.SetupGen.PreMastersetup.Properties;
using System.Windows.Forms;

namespace torneTec.SetupGen.PreMastersetup
{
    /// <summary>
    /// PreMsRestart
    /// </summary>
    public class PreMsRestart
    {
        private readonly IPreMsLogger logger;

        /// <summary>
        /// For nonadmin situations we need to restart the setup by V3.
        /// So the pre-mastersetup can do a restart of the OS as well as a restart of the setup if logged in via a non admin account.
        /// </summary>
        public bool RetrySetup { get; internal set; }

        public bool RestartSystem { get; private set; }
        /// <summary>
        /// Source of the RunOnce command line; when null the dialog is never shown.
        /// </summary>
        private PreBsCmdLineStates PreBsCmdLineStates { get; set; }
        public bool IgnorePendingReboot { get; set; }

        #region Constructor

        public PreMsRestart(IPreMsLogger logger, PreBsCmdLineStates preBsCmdLineStates, bool ignorePendingReboot)
        {
            this.logger = logger;
            this.RestartSystem = false;
            this.RetrySetup = false;
            this.IgnorePendingReboot = ignorePendingReboot;
            this.PreBsCmdLineStates = preBsCmdLineStates;
        }

        #endregion

        /// <summary>
        /// Displays the dialog informing about a PendingRestart on the System.
        /// Some settings will be set.
        /// </summary>
        /// <param name="restartType">Indicates if the dialog is meant for a  running Restart of pre-mastersetup because the System should be restarted, 
        ///  or if a pendenting restart was found before pre-mastersetup starts.</param>
        public void ShowRestartDlg(RestartType restartType)
        {
            // Without command-line states nothing is shown, and all flags keep their current
            // values.
            if (PreBsCmdLineStates == null)
            {
                return;
            }

            var cmdLine = PreBsCmdLineStates.GenerateRunOnceStringForRegistry();

            var dialog = new RestartRequiredDialog();

            if (restartType == RestartType.AdminRestartNeeded)
            {
                dialog.txtHeadLine.Text = Resources.PreMsRestart_ShowRestartDlg_Found_a_pending_restart_as_administrator_;
            }
            else
            {
                dialog.txtHeadLine.Text = Resources.RestartRequiredDialog_RestartRequiredDialog_Load_Found_a_pending_restart;
            }

            // Every optional element starts hidden or disabled. The checkbox is then enabled, and
            // the branches below disable it again when a restart of the setup is not possible.
            dialog.checkBoxRestartSetup.Checked = false;
            dialog.checkBoxRestartSetup.Enabled = false;
            dialog.txtSourcePathNotSupportRestart.Visible = false;
            dialog.pictureBoxWarnIcon.Visible = false;
            dialog.txtNetworkHint.Visible = false;
            dialog.txtNetworkHint.Text = Resources.PreMsRestart_ShowRestartDlg_Make_sure_that;

            dialog.RestartMessageHandlerCloseCallback = OnRestartMessageHandlerCloseCallback;

            dialog.checkBoxRestartSetup.Enabled = true;

            // A blank command line or one over 260 characters cannot be used. For example, a
            // 300-character line disables the restart option and shows the source-path hint.
            if (string.IsNullOrWhiteSpace(cmdLine) || cmdLine.Length > 260)
            {
                logger.Info(Resources.The_option_for_RunOnce_is_not_available);
                dialog.txtNetworkHint.Visible = false;
                dialog.checkBoxRestartSetup.Enabled = false;
                dialog.txtSourcePathNotSupportRestart.Visible = true;
            }
            else if (restartType == RestartType.AdminRestartNeeded)
            {
                // As administrator the automatic setup restart is not offered even with a valid
                // command line. The network hint shows that reason in place of its default text.
                dialog.txtNetworkHint.Visible = true;
                dialog.checkBoxRestartSetup.Enabled = false;
                logger.Info(Resources.AdminRestart_An_automatic_restart_of_torneTec_Setup_is_not_supported);
                dialog.txtNetworkHint.Text = Resources.AdminRestart_An_automatic_restart_of_torneTec_Setup_is_not_supported;
            }

            logger.Debug("ShowRestartDlg showing dialog");
            var result = dialog.ShowDialog();

            // This replaces whatever the callback set: only Cancel makes it true, so any other
            // non-OK result leaves the pending reboot not ignored.
            IgnorePendingReboot = result.Equals(DialogResult.Cancel);
            if (DialogResult.OK == result)
            {
                logger.Info(Resources.PreMsRestart_ShowRestartDlg_User_want_to_restart_the_computer_);
                // Holds the retry value passed by the close callback when the dialog closed.
                if (RetrySetup)
                {
                    logger.Info(Resources.PreMsRestart_ShowRestartDlg_User_want_to_restart_torneTec_Setup_automatically_after_computer_restart_);
                    logger.Info(Resources.PreMsRestart_ShowRestartDlg_Creating_a_RunOnce_value_in_the_registry___);
                    var preMsRegistry = new PreMsRegistry(logger);
                    preMsRegistry.MakeOneRunOnceEntry(cmdLine);
                }
            }
            else
            {
                if (IgnorePendingReboot)
                {
                    logger.Info(Resources.PreMsRestart_ShowRestartDlg_User_do_not_want_to_restart_the_computer_);
                }
            }
        }

        /// <summary>
        /// Records the dialog's answer. The IgnorePendingReboot value set here is later replaced in
        /// ShowRestartDlg by the dialog result.
        /// </summary>
        private void OnRestartMessageHandlerCloseCallback(bool answerRestart, bool retry)
        {
            RestartSystem = answerRestart;
            IgnorePendingReboot = !answerRestart;
            RetrySetup = retry;
        }
    }
}
