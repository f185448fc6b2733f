using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// NameNotAvailableException
    /// </summary>
    public sealed class NameNotAvailableException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NameNotAvailableException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">NameNotAvailableMessage</param>
        public NameNotAvailableException(NameNotAvailableMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
