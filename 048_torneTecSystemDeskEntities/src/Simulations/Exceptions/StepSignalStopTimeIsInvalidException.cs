using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the step signal stop time is invalid.
    /// </summary>
    public sealed class StepSignalStopTimeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StepSignalStopTimeIsInvalidException()
            : base(new StepSignalStopTimeIsInvalidMessage()) { }
    }
}
