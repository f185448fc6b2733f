using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// LibraryLinkNotActiveException
    /// </summary>
    public sealed class LibraryLinkNotActiveException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LibraryLinkNotActiveException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">LibraryLinkNotActiveMessage</param>
        public LibraryLinkNotActiveException(LibraryLinkNotActiveMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
