/*
 * Signals an invalid wave-form seed by passing a new matching message object to the simulations
 * exception base.
 */
using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    public sealed class WaveFormSignalSeedIsInvalidException : SimulationsBaseException
    {
        public WaveFormSignalSeedIsInvalidException() : base(new WaveFormSignalSeedIsInvalidMessage()) { }
    }
}
