using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the VPU timer offset is invalid.
    /// </summary>
    public sealed class VpuTimerOffsetIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VpuTimerOffsetIsInvalidException()
            : base(new VpuTimerOffsetIsInvalidMessage()) { }
    }
}
