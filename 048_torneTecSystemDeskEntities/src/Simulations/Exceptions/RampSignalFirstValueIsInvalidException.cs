using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the Ramp signal first value is invalid.
    /// </summary>
    public sealed class RampSignalFirstValueIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RampSignalFirstValueIsInvalidException()
            : base(new RampSignalFirstValueIsInvalidMessage()) { }
    }
}
