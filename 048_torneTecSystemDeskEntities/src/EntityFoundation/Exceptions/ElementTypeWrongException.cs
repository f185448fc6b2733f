using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// ElementTypeWrongException
    /// </summary>
    public sealed class ElementTypeWrongException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ElementTypeWrongException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">ElementTypeWrongMessage</param>
        public ElementTypeWrongException(ElementTypeWrongMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
