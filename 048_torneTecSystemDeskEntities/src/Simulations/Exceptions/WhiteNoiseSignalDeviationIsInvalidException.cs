/*
 * Signals an invalid white-noise deviation; its parameterless constructor passes a new matching
 * message to the simulations exception base.
 */
using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    public sealed class WhiteNoiseSignalDeviationIsInvalidException : SimulationsBaseException
    {
        public WhiteNoiseSignalDeviationIsInvalidException() : base(new WhiteNoiseSignalDeviationIsInvalidMessage()) { }
    }
}
