using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the VPU NVRAM main function cycle time is invalid.
    /// </summary>
    public sealed class VpuNvramMainFunctionCycleTimeIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VpuNvramMainFunctionCycleTimeIsInvalidException()
            : base(new VpuNvramMainFunctionCycleTimeIsInvalidMessage()) { }
    }
}
