/*
 * Asks the user in a modal dialog whether missing redistributables should be installed, lists
 * their names and logs an error when the user declines.
 */
using System.Linq;
using System.Windows.Forms;
using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;
using torneTec.SetupGen.PreMastersetup.Dialogs;
using torneTec.SetupGen.PreMastersetup.Properties;

namespace torneTec.SetupGen.PreMastersetup
{
    /// <summary>
    ///     Install the redistributable
    /// </summary>
    public class PreMsInstallRedist
    {
        private IPreMsLogger Logger { get; set; }

        public PreMsInstallRedist(IPreMsLogger logger)
        {
            Logger = logger;
        }

        /// <summary>
        /// Shows the redist dialog.
        /// </summary>
        /// <param name="redistributableManagement">The redistributable management.</param>
        /// <value>Boolean</value>
        public bool ShowRedistDialog(RedistributableManagement redistributableManagement)
        {

            var dialog = new RedistributableInstallDialog(redistributableManagement);
            // With an empty list the text box keeps its initial contents.
            if (redistributableManagement.MissingRedistInstallationNames.Count > 0)
            {
                // One name per line, with newlines at either end of the whole text removed, e.g.
                // names "A" and "B\n" become "A\nB".
                var text = string.Join("\n", redistributableManagement.MissingRedistInstallationNames).Trim('\n');
                dialog.txtRedistList.Text = text;
            }

            var result = dialog.ShowDialog();
            // Any result other than OK, such as Cancel, counts as a refusal and returns false.
            if (result == DialogResult.OK)
            {
                return true;
            }
            else
            {
                Logger.Error(Resources.PreMsInstallRedist_ShowRedistDialog_User_do_not_want_to_install_the_redistributable_);
                return false;
            }
        }
    }
}
