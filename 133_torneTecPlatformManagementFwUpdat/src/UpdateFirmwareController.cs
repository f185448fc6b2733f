using System.Diagnostics;
using System.Windows.Forms;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Runs a firmware updater tool (its process prepared by the caller) and waits for it: OK when
    /// it exits with 0, Abort when it fails or cannot be started. The tool's output goes to the
    /// messages when a message wrapper is given (SCALEXIO updaters).
    /// </summary>
    public class UpdateFirmwareController : IUpdateFirmwareDlgController
    {
        private readonly IMessageWrapper messageWrapper;

        public UpdateFirmwareController()
        {
        }

        public UpdateFirmwareController(IMessageWrapper messageWrapper, IFeatureManager featureManager)
        {
            this.messageWrapper = messageWrapper;
        }

        public DialogResult ShowUpdateFirmwareDlg(Process updater)
        {
            updater.StartInfo.UseShellExecute = false;
            updater.StartInfo.RedirectStandardOutput = true;
            try
            {
                updater.Start();
            }
            catch (System.Exception)
            {
                return DialogResult.Abort;
            }

            string output = updater.StandardOutput.ReadToEnd();
            updater.WaitForExit();
            if (messageWrapper != null && !string.IsNullOrEmpty(output))
            {
                IComParameterList parameters = new ComParameterList();
                parameters.AddParameter(output.Trim());
                messageWrapper.SubmitAndForget(202, 2, 1, parameters, 5, 0, "FwUpdateManager");
            }

            return updater.ExitCode == 0 ? DialogResult.OK : DialogResult.Abort;
        }
    }
}
