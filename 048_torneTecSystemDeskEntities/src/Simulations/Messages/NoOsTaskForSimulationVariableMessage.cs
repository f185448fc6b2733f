using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Is raised if there is no OS task for a given simulation variable.
    /// </summary>
    public sealed class NoOsTaskForSimulationVariableMessage : RawMessage
    {
        /// <summary>
        /// Constructor of this message with required parameter values.
        /// </summary>
        public NoOsTaskForSimulationVariableMessage(string vpuName, string vpuLink, string variableName, string variableLink)
            : base(Severity.Warning)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // A warning rather than an error, so the setup problem is reported without being
            // treated as an error.
            MessageCode = 1133;
            DialogFormat = DialogFormat.OkError;
            // Parameter order is VPU first, then variable; the message text relies on this order
            // of placeholders.
            AddParameter(vpuName, vpuLink);
            AddParameter(variableName, variableLink);
        }
    }
}
