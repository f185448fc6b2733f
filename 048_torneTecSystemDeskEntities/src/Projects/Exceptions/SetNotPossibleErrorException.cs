using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Projects.Messages;

namespace torneTec.SystemDesk.Entities.Projects.Exceptions
{
    /// <summary>
    /// SetNotPossibleErrorException.
    /// </summary>
    public sealed class SetNotPossibleErrorException : BaseEntityException
    {
        #region construction
        /// <summary>
        /// Initializes a new instance of the <see cref="SetNotPossibleErrorException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public SetNotPossibleErrorException(SetNotPossibleErrorMessage correspondingMessage)
            : base(correspondingMessage)
        { }
        #endregion
    }
}
