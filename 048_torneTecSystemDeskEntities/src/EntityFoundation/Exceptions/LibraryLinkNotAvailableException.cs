using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    ///   <para> This class represents the 
    ///   	"Library not loaded"
    ///   	exception.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This exception is thrown, when the library is not loaded.
    /// </remarks>
    public sealed class LibraryLinkNotAvailableException : BaseEntityException
    {
        /// <summary>
        /// Constructor of LibraryLinkNotAvailableException.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The corresponding <see cref="LibraryLinkNotAvailableMessage"/> to
        /// this <see cref="LibraryLinkNotAvailableException"/>.
        /// </param>
        public LibraryLinkNotAvailableException(LibraryLinkNotAvailableMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
