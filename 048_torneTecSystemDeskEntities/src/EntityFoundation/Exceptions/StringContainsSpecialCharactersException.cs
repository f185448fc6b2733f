using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// StringContainsSpecialCharactersException
    /// </summary>
    public sealed class StringContainsSpecialCharactersException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StringContainsSpecialCharactersException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">StringContainsSpecialCharactersMessage</param>
        public StringContainsSpecialCharactersException(StringContainsSpecialCharactersMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
