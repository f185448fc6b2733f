using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the Ramp signal last value is invalid.
    /// </summary>
    public sealed class RampSignalLastValueIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RampSignalLastValueIsInvalidException()
            : base(new RampSignalLastValueIsInvalidMessage()) { }
    }
}
