using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Will be raised if there is no ECU configuration for the ECU.
    /// </summary>
    public sealed class NoEcuConfigurationForEcuMessage : RawMessage
    {
        /// <summary>
        /// Constructor of this message with required parameter values.
        /// </summary>
        /// <param name="ecuName">name of the ECU.</param>
        public NoEcuConfigurationForEcuMessage(object ecuName)
            : base(Severity.Warning)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // Reported as a warning, yet it uses the OkError dialog format like the error
            // messages.
            MessageCode = 1005;
            DialogFormat = DialogFormat.OkError;
            // Calls ToString on the argument, so a null ecuName throws here.
            AddParameter(ecuName.ToString());
        }
    }
}
