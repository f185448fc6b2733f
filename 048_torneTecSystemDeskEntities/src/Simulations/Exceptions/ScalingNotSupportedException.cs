using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
     /// Exception is invoked when the scaling is not supported.
     /// </summary>
    public sealed class ScalingNotSupportedException : SimulationsBaseException
    {
        /// <summary>
        /// ScalingNotSupportedException
        /// </summary>
        /// <param name="message">Message</param>
        public ScalingNotSupportedException(ScalingNotSupportedErrorMessage message)
            : base(message)
        {
        }
    }
}
