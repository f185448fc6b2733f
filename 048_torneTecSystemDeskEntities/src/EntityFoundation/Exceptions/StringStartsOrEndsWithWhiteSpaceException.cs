using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// StringStartsOrEndsWithWhiteSpaceException
    /// </summary>
    public sealed class StringStartsOrEndsWithWhiteSpaceException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StringStartsOrEndsWithWhiteSpaceException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">StringStartsOrEndsWithWhiteSpaceMessage</param>
        public StringStartsOrEndsWithWhiteSpaceException(StringStartsOrEndsWithWhiteSpaceMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
