using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Projects.Messages;

namespace torneTec.SystemDesk.Entities.Projects.Exceptions
{
    /// <summary>
    /// NameIsReservedException.
    /// </summary>
    public sealed class NameIsReservedException : BaseEntityException
    {
        #region construction
        /// <summary>
        /// Initializes a new instance of the <see cref="NameIsReservedException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public NameIsReservedException(NameIsReservedMessage correspondingMessage)
            : base(correspondingMessage)
        { }
        #endregion
    }
}
