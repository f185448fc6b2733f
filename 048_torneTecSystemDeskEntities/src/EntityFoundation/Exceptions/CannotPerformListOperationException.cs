using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// CannotPerformListOperationException
    /// </summary>
    public sealed class CannotPerformListOperationException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CannotPerformListOperationException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">CannotPerformListOperationMessage</param>
        public CannotPerformListOperationException(CannotPerformListOperationMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
