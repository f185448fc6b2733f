using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// LibraryLinkStateChangeNotAllowedException
    /// </summary>
    public sealed class LibraryLinkStateChangeNotAllowedException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LibraryLinkStateChangeNotAllowedException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">LibraryLinkStateChangeNotAllowedMessage</param>
        public LibraryLinkStateChangeNotAllowedException(LibraryLinkStateChangeNotAllowedMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
