using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// UndefinedLocalTypeException
    /// </summary>
    public sealed class UndefinedLocalTypeException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UndefinedLocalTypeException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">UndefinedLocalTypeMessage</param>
        public UndefinedLocalTypeException(UndefinedLocalTypeMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
