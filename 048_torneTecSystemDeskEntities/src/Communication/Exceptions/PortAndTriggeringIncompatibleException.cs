namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    using torneTec.SystemDesk.Entities.Communication.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

    /// <summary>
    /// The <b>PortAndTriggeringIncompatibleException</b> is thrown if it is tried to connect a port with a triggering which are incompatible because their channels are not connected to the same bus.
    /// </summary>
    public sealed class PortAndTriggeringIncompatibleException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PortAndTriggeringIncompatibleException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">The <see cref="PortAndTriggeringIncompatibleMessage"/>.</param>
        public PortAndTriggeringIncompatibleException(PortAndTriggeringIncompatibleMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
