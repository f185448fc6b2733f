using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when initialization value of VpuPort is invalid.
    /// </summary>
    public sealed class VpuPortInitValueIsInvalidException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VpuPortInitValueIsInvalidException()
            : base(new VpuPortInitValueIsInvalidMessage()) { }
    }
}
