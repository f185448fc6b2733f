using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    ///   <para> This class represents the 
    ///   	"Name starts or ends with a white space"
    ///   	exception.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This exception is thrown when the name starts or ends with a whitespace.
    /// </remarks>
    public sealed class NameStartsOrEndsWithWhiteSpaceException : BaseEntityException
    {
        /// <summary>
        /// Constructor of NameStartsOrEndsWithWhiteSpaceException.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The corresponding <see cref="NameStartsOrEndsWithWhiteSpaceMessage"/> to
        /// this <see cref="NameStartsOrEndsWithWhiteSpaceException"/>.
        /// </param>
        public NameStartsOrEndsWithWhiteSpaceException(NameStartsOrEndsWithWhiteSpaceMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
