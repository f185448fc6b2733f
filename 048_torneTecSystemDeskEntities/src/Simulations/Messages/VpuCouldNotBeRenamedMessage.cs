using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Will be indicated if there is a problem during the renaming Vpu.
    /// </summary>
    public class VpuCouldNotBeRenamedMessage : RawMessage
    {
        /// <summary>
        /// Constructor of this message with required parameter values.
        /// </summary>
        public VpuCouldNotBeRenamedMessage(string currentVpuName, string currentVpuNameLink, string newVpuName)
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1141;
            // Has Error severity but uses the Information dialog format.
            DialogFormat = DialogFormat.Information;
            AddParameter(currentVpuName, currentVpuNameLink);
            // The new name has no link, since no element carries that name yet.
            AddParameter(newVpuName);
        }
    }
}
