using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the wave form phase shift is invalid.
    /// </summary>
    public sealed class WaveFormSignalPhaseShiftIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WaveFormSignalPhaseShiftIsInvalidException()
            : base(new WaveFormSignalPhaseShiftIsInvalidMessage()) { }
    }
}
