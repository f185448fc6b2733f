using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    ///   <para> This class represents the 
    ///   	"Identifier name contains not allowed characters."
    ///   	exception.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This exception is thrown, when a CIdentifier name contains not allowed characters.
    /// </remarks>
    public sealed class NameCIdentifierNotAllowedCharactersException : BaseEntityException
    {
        /// <summary>
        /// Constructor of NameCIdentifierNotAllowedCharactersException.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The corresponding <see cref="NameCIdentifierNotAllowedCharactersMessage"/> to
        /// this <see cref="NameCIdentifierNotAllowedCharactersException"/>.
        /// </param>
        public NameCIdentifierNotAllowedCharactersException(NameCIdentifierNotAllowedCharactersMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
