using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the wave form period is invalid.
    /// </summary>
    public sealed class WaveFormSignalPeriodIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WaveFormSignalPeriodIsInvalidException()
            : base(new WaveFormSignalPeriodIsInvalidMessage()) { }
    }
}
