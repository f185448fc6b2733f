namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    using torneTec.SystemDesk.Entities.Communication.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

    /// <summary>
    /// Occurs when a user tries to move a LinFrame to an invalid location.
    /// </summary>
    public sealed class CannotAddLinFrameToGeneralFramesException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CannotAddLinFrameToGeneralFramesException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CannotAddLinFrameToGeneralFramesException(CannotAddLinFrameToGeneralFramesMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
