using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the wave form bias is invalid.
    /// </summary>
    public sealed class WaveFormSignalBiasIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WaveFormSignalBiasIsInvalidException()
            : base(new WaveFormSignalBiasIsInvalidMessage()) { }
    }
}
