using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// OrNotSynchronizableException
    /// </summary>
    public class OrNotSynchronizableException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrNotSynchronizableException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="message">OrNotSynchronizableMessage</param>
        internal OrNotSynchronizableException(OrNotSynchronizableMessage message)
            : base(message)
        {
        }
    }
}
