/*
 * Shows setup messages in standard Windows message boxes, choosing the icon from the ResultType
 * and staying silent when the command-line arguments request unattended work. Both methods use the
 * same icon mapping and the same rule: for result types not above Error, any install, modify,
 * repair or uninstall parameter suppresses the box. The OK/Cancel variant also stays silent under
 * the no-GUI parameter and reports the answer as 1 or 0.
 */
using System.Linq;
using System.Windows.Forms;
using torneTec.SetupGen.PreMastersetup.Core.CmdLine;
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Properties;

namespace torneTec.SetupGen.PreMastersetup.MessageBoxes
{
    public class MessageBoxWrapper
    {
        public void ShowMsgBox(string errorMessage, string torneTecSetup, ResultType resultType, string[] args)
        {
            // A null argument array shows nothing at all.
            if (args == null) return;

            var icon = MessageBoxIcon.Asterisk;
            // Values outside the four listed cases keep the Asterisk default.
            switch (resultType)
            {
                case ResultType.Information: icon = MessageBoxIcon.Asterisk; break;
                case ResultType.Warning: icon = MessageBoxIcon.Asterisk; break;
                case ResultType.Error: icon = MessageBoxIcon.Warning; break;
                case ResultType.Abort: icon = MessageBoxIcon.Stop; break;
            }

            // Relies on the enum's ordering: a value at or below Error is silent when an action
            // parameter is present, while higher values are always shown.
            if (resultType <= ResultType.Error)
            {
                if (args.Contains(CmdLineArgs.InstallParam) ||
                    args.Contains(CmdLineArgs.ModifyParam) ||
                    args.Contains(CmdLineArgs.RepairParam) ||
                    args.Contains(CmdLineArgs.UnInstallParam))
                {
                    return;
                }
            }

            MessageBox.Show(errorMessage, torneTecSetup, MessageBoxButtons.OK, icon);
        }

        public int ShowMsgBoxOkCancel(string message, string torneTecSetup, ResultType resultType, string[] args)
        {
            var icon = MessageBoxIcon.Asterisk;
            switch (resultType)
            {
                case ResultType.Information: icon = MessageBoxIcon.Asterisk; break;
                case ResultType.Warning: icon = MessageBoxIcon.Asterisk; break;
                case ResultType.Error: icon = MessageBoxIcon.Warning; break;
                case ResultType.Abort: icon = MessageBoxIcon.Stop; break;
            }

            // Silent modes return 0, the same value as a Cancel answer, so callers treat them as
            // not confirmed.
            if (args.Contains(CmdLineArgs.NoGuiParam))
            {
                return 0;
            }
            if (resultType <= ResultType.Error)
            {
                if (args.Contains(CmdLineArgs.InstallParam) ||
                    args.Contains(CmdLineArgs.ModifyParam) ||
                    args.Contains(CmdLineArgs.RepairParam) ||
                    args.Contains(CmdLineArgs.UnInstallParam))
                {
                    return 0;
                }
            }

            var addMessage = Resources.MessageBoxWrapper_ShowMsgBoxOkCancel_;
            // Cancel is the default button, so pressing Enter declines; only an explicit OK yields
            // 1.
            var result = MessageBox.Show(message + "\n\n"+ addMessage, torneTecSetup, MessageBoxButtons.OKCancel, icon, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.OK) return 0;
            return 1;
        }
    }
}
