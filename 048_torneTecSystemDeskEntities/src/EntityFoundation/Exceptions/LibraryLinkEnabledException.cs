using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// LibraryLinkEnabledException
    /// </summary>
    public sealed class LibraryLinkEnabledException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LibraryLinkEnabledException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">LibraryLinkEnabledMessage</param>
        public LibraryLinkEnabledException(LibraryLinkEnabledMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
