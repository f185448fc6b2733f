using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Will be indicated if a Vpu could not be added to the simulation system.
    /// </summary>
    public class VpuCouldNotBeAddedToSimulationSystemMessage : RawMessage
    {
        /// <summary>
        /// Constructor of this message with required parameter values.
        /// </summary>
        public VpuCouldNotBeAddedToSimulationSystemMessage(string vpuName)
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1142;
            // Has Error severity but shows an Information dialog; only the VPU name is passed,
            // without a link.
            DialogFormat = DialogFormat.Information;
            AddParameter(vpuName);
        }
    }
}
