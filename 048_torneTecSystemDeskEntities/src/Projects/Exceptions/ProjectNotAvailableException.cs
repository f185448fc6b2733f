using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Projects.Messages;

namespace torneTec.SystemDesk.Entities.Projects.Exceptions
{
    /// <summary>
    /// ProjectNotAvailableException.
    /// </summary>
    public sealed class ProjectNotAvailableException : BaseEntityException
    {
        #region construction
        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectNotAvailableException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public ProjectNotAvailableException(ProjectNotAvailableMessage correspondingMessage)
            : base(correspondingMessage)
        { }
        #endregion
    }
}
