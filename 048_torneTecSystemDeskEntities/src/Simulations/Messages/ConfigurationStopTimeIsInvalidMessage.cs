/*
 * Defines an error-severity message of module Simulation, with main module 101, sub-module 650 and
 * message code 1108.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Definition of the class <c>ConfigurationStopTimeIsInvalidMessage</c>.
    /// </summary>
    public sealed class ConfigurationStopTimeIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// All values are fixed, and the dialog shows text and details; the sibling messages use
        /// codes 1107 to 1110.
        /// </summary>
        public ConfigurationStopTimeIsInvalidMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1108;
            DialogFormat = DialogFormat.TextAndDetails;
        }


    }
}
