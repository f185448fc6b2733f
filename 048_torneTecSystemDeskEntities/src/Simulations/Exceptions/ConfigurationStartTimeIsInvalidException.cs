/*
 * Signals a simulations error that carries a new ConfigurationStartTimeIsInvalidMessage, whose
 * message code is 1107.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Definition of the class <c>ConfigurationStartTimeIsInvalidException</c>.
    /// </summary>
    public sealed class ConfigurationStartTimeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Takes no arguments; each instance builds its own message object and passes it to
        /// SimulationsBaseException.
        /// </summary>
        public ConfigurationStartTimeIsInvalidException()
            : base(new ConfigurationStartTimeIsInvalidMessage())
        {
        }


    }
}
