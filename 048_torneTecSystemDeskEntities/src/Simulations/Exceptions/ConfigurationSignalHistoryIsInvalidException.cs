/*
 * Signals a simulations error that carries a new ConfigurationSignalHistoryIsInvalidMessage, whose
 * message code is 1110.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Definition of the class <c>ConfigurationSignalHistoryIsInvalidException</c>.
    /// </summary>
    public sealed class ConfigurationSignalHistoryIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Takes no arguments; each instance builds its own message object and passes it to
        /// SimulationsBaseException.
        /// </summary>
        public ConfigurationSignalHistoryIsInvalidException()
            : base(new ConfigurationSignalHistoryIsInvalidMessage())
        {
        }


    }
}
