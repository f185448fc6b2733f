/*
 * Signals a simulations error that carries a new ConfigurationBreatAtTimeIsInvalidMessage, whose
 * message code is 1109.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Definition of the class <c>ConfigurationBreatAtTimeIsInvalidException</c>.
    /// </summary>
    public sealed class ConfigurationBreatAtTimeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Takes no arguments; each instance builds its own message object and passes it to
        /// SimulationsBaseException.
        /// </summary>
        public ConfigurationBreatAtTimeIsInvalidException()
            : base(new ConfigurationBreatAtTimeIsInvalidMessage())
        {
        }


    }
}
