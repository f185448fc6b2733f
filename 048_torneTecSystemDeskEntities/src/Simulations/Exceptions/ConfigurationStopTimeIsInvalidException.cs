/*
 * Signals a simulations error that carries a new ConfigurationStopTimeIsInvalidMessage, whose
 * message code is 1108.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Definition of the class <c>ConfigurationStopTimeIsInvalidException</c>.
    /// </summary>
    public sealed class ConfigurationStopTimeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Takes no arguments; each instance builds its own message object and hands it to
        /// SimulationsBaseException.
        /// </summary>
        public ConfigurationStopTimeIsInvalidException()
            : base(new ConfigurationStopTimeIsInvalidMessage())
        {
        }


    }
}
