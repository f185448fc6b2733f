using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// NameNonWritableByLockedLocalTypeException
    /// </summary>
    public sealed class NameNonWritableByLockedLocalTypeException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NameNonWritableByLockedLocalTypeException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">NameNonWritableByLockedLocalTypeMessage</param>
        public NameNonWritableByLockedLocalTypeException(NameNonWritableByLockedLocalTypeMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
