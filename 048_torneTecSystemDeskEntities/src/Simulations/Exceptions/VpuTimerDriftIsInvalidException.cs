using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the VPU timer drift is invalid.
    /// </summary>
    public sealed class VpuTimerDriftIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VpuTimerDriftIsInvalidException()
            : base(new VpuTimerDriftIsInvalidMessage()) { }
    }
}
