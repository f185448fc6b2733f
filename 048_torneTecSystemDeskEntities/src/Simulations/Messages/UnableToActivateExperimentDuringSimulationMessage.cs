using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message is used if experiment cannot be activated while simulation is running.
    /// </summary>
    public class UnableToActivateExperimentDuringSimulationMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize experiment object with experimentName and linkToExperiment.
        /// </summary>
        public UnableToActivateExperimentDuringSimulationMessage(string experimentName, string linkToExperiment) :base(Severity.Error)
        {
            // This message is filed under EntityFoundation, sub-module 120, not Simulation 650.
            // Its code 1104 therefore does not collide with the Simulation code 1104.
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            MessageCode = 1104;
            DialogFormat = DialogFormat.ButtonOk;
            // The experiment name comes first and its link second. Message text that fills its
            // placeholders by position depends on this order.
            AddParameter(experimentName, linkToExperiment);
        }
    }
}
