using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked if a Class, A2L Group, or VariableDataPrototype
    /// is used for a VpuPort element.
    /// </summary>
    public sealed class SwaElementNotAllowedException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SwaElementNotAllowedException(SwaElementNotAllowedForVpuPortMessage message)
            : base(message) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SwaElementNotAllowedException(OnlyClientInterfaceOperationArgumentsCanBeMeasuredAndStimulatedMessage message)
            : base(message) { }
        

    }
}
