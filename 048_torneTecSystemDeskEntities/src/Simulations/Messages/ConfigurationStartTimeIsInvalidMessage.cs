/*
 * Defines an error-severity message of module Simulation, with main module 101, sub-module 650 and
 * message code 1107.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Definition of the class <c>ConfigurationStartTimeIsInvalidMessage</c>.
    /// </summary>
    public sealed class ConfigurationStartTimeIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// All values are fixed, and the dialog shows text and details; the four configuration
        /// messages differ only in MessageCode.
        /// </summary>
        public ConfigurationStartTimeIsInvalidMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1107;
            DialogFormat = DialogFormat.TextAndDetails;
        }
        

    }
}
