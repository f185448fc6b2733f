using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the start time of signal generator is invalid.
    /// </summary>
    public sealed class SignalGeneratorStartTimeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SignalGeneratorStartTimeIsInvalidException()
            : base(new SignalGeneratorStartTimeIsInvalidMessage()) { }
    }
}
