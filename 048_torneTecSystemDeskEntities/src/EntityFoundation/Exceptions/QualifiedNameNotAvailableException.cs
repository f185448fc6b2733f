using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// QualifiedNameNotAvailableException
    /// </summary>
    public sealed class QualifiedNameNotAvailableException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QualifiedNameNotAvailableException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">QualifiedNameNotAvailableMessage</param>
        public QualifiedNameNotAvailableException(QualifiedNameNotAvailableMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
