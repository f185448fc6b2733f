using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the test signal value is infinity.
    /// </summary>
    public sealed class ConstantSignalValueIsInfinityException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ConstantSignalValueIsInfinityException() : base(new ConstantSignalValueIsInfinityMessage()) { }

    }
}
