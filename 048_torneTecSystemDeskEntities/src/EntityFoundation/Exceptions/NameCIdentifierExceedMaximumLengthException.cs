using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    ///   <para> This class represents the 
    ///   	"Identifier name exceeds maximum length of 63 characters."
    ///   	exception.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This exception is thrown, when a CIdentifier name exceeds maximum length of 63 characters.
    /// </remarks>
    public sealed class NameCIdentifierExceedMaximumLengthException : BaseEntityException
    {
        /// <summary>
        /// Constructor of NameCIdentifierExceedMaximumLengthException.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The corresponding <see cref="NameCIdentifierExceedMaximumLengthMessage"/> to
        /// this <see cref="NameCIdentifierExceedMaximumLengthException"/>.
        /// </param>
        public NameCIdentifierExceedMaximumLengthException(NameCIdentifierExceedMaximumLengthMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
