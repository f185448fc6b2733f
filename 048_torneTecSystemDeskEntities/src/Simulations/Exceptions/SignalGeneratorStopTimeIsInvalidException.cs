using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the stop time is invalid.
    /// </summary>
    public sealed class SignalGeneratorStopTimeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SignalGeneratorStopTimeIsInvalidException()
            : base(new SignalGeneratorStopTimeIsInvalidMessage()) { }
    }
}
