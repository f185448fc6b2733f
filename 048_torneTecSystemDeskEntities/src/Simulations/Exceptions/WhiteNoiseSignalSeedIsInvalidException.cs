/*
 * Signals an invalid white-noise seed by passing a new matching message object to the simulations
 * exception base.
 */
using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    public sealed class WhiteNoiseSignalSeedIsInvalidException : SimulationsBaseException
    {
        public WhiteNoiseSignalSeedIsInvalidException() : base(new WhiteNoiseSignalSeedIsInvalidMessage()) { }
    }
}
