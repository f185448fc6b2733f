using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when step time of a Signal script command is less than zero.
    /// </summary>
    public sealed class SignalStepTimeIsLessThanZeroException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SignalStepTimeIsLessThanZeroException()
            : base(new SignalStepTimeIsLessThanZeroMessage()) { }
    }
}
