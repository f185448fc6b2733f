using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// UnableToCastTypeException
    /// </summary>
    public sealed class UnableToCastTypeException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnableToCastTypeException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">UnableToCastTypeMessage</param>
        public UnableToCastTypeException(UnableToCastTypeMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
