using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    ///   <para> This class represents the 
    ///   	"First character of Identifier is invalid."
    ///   	exception.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This exception is thrown, when a CIdentifier name has invalid first character.
    /// </remarks>
    public sealed class NameCIdentifierFirstCharacterInvalidException : BaseEntityException
    {
        /// <summary>
        /// Constructor of NameCIdentifierFirstCharacterInvalidException.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The corresponding <see cref="NameCIdentifierFirstCharacterInvalidMessage"/> to
        /// this <see cref="NameCIdentifierFirstCharacterInvalidException"/>.
        /// </param>
        public NameCIdentifierFirstCharacterInvalidException(NameCIdentifierFirstCharacterInvalidMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
