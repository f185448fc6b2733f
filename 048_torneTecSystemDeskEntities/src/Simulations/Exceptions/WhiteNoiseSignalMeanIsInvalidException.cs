/*
 * Signals an invalid white-noise mean by passing a new matching message object to the simulations
 * exception base.
 */
using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    public sealed class WhiteNoiseSignalMeanIsInvalidException : SimulationsBaseException
    {
        public WhiteNoiseSignalMeanIsInvalidException() : base(new WhiteNoiseSignalMeanIsInvalidMessage()) { }
    }
}
