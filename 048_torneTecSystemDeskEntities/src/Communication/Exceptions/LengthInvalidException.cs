namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    using torneTec.SystemDesk.Entities.Communication.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

    /// <summary>
    /// This exception is thrown if a user tries to set an invalid unit size.
    /// </summary>
    public sealed class LengthInvalidException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LengthInvalidException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">The message that is corresponding to this exception.</param>
        public LengthInvalidException(LengthInvalidMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
