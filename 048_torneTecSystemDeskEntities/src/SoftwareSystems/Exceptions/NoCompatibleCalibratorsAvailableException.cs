namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    using EntityFoundation.Exceptions;
    using Messages;

    /// <summary>
    /// Occurs when the receiver CalibrationInterface instance has no new compatible sender CalibrationInterfaces.
    /// </summary>
    public sealed class NoCompatibleCalibrationReceiverAvailableException : BaseEntityException
    {
        // meters: 0, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="correspondingMessage">Message object with all the context information.</param>
        public NoCompatibleCalibrationReceiverAvailableException(NoCompatibleCalibrationReceiverAvailableMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
    
    /// <summary>
    /// Occurs when the sender does not have any new compatible receiver CalibrationInterfaces.
    /// </summary>
    public sealed class NoCompatibleCalibrationSenderAvailableException : BaseEntityException
    {
        // meters: 0, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="correspondingMessage">Message object with all the context information.</param>
        public NoCompatibleCalibrationSenderAvailableException(NoCompatibleCalibrationSenderAvailableMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
