using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the sample time is invalid.
    /// </summary>
    public sealed class SignalGeneratorSampleTimeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SignalGeneratorSampleTimeIsInvalidException()
            : base(new SignalGeneratorSampleTimeIsInvalidMessage()) { }
    }
}
