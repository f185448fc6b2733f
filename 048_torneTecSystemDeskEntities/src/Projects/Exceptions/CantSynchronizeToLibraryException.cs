using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Projects.Messages;

namespace torneTec.SystemDesk.Entities.Projects.Exceptions
{
    /// <summary>
    /// CantSynchronizeToLibraryException.
    /// </summary>
    public sealed class CantSynchronizeToLibraryException : BaseEntityException
    {
        #region construction
        /// <summary>
        /// Initializes a new instance of the <see cref="CantSynchronizeToLibraryException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CantSynchronizeToLibraryException(CantSynchronizeToLibraryMessage correspondingMessage)
            : base(correspondingMessage)
        { }
        #endregion
    }
}
