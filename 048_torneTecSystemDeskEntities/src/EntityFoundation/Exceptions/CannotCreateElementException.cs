using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// CannotCreateElementException
    /// </summary>
    public sealed class CannotCreateElementException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CannotCreateElementException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">CannotCreateElementMessage</param>
        public CannotCreateElementException(CannotCreateElementMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
