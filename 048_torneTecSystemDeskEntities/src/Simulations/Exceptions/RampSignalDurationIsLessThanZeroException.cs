using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the Ramp signal duration is zero or less than zero.
    /// </summary>
    public sealed class RampSignalDurationIsLessThanZeroException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RampSignalDurationIsLessThanZeroException()
            : base(new RampSignalDurationIsLessThanZeroMessage()) { }
    }
}
