using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the step time of a step signal is invalid.
    /// </summary>
    public sealed class StepSignalStepTimeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StepSignalStepTimeIsInvalidException()
            : base(new StepSignalStepTimeIsInvalidMessage()) { }
    }
}
