using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when wave form signal amplitude is invalid.
    /// </summary>
    public sealed class WaveFormSignalAmplitudeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WaveFormSignalAmplitudeIsInvalidException() : base(new WaveFormSignalAmplitudeIsInvalidMessage ()) { }

    }
}
