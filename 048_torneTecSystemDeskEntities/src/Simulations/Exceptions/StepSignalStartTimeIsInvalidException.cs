using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the step signal start time is invalid.
    /// </summary>
    public sealed class StepSignalStartTimeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StepSignalStartTimeIsInvalidException()
            : base(new StepSignalStartTimeIsInvalidMessage()) { }
    }
}
