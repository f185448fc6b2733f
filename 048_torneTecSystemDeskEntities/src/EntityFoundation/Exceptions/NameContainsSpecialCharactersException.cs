using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    ///   <para> This class represents the 
    ///   	"Name contains special characters."
    ///   	exception.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This exception is thrown when the Name contains special characters.
    /// </remarks>
    public sealed class NameContainsSpecialCharactersException : BaseEntityException
    {
        /// <summary>
        /// Constructor of NameContainsSpecialCharactersException.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The corresponding <see cref="NameContainsSpecialCharactersMessage"/> to
        /// this <see cref="NameContainsSpecialCharactersException"/>.
        /// </param>
        public NameContainsSpecialCharactersException(NameContainsSpecialCharactersMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
