using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions ;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages ;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for ArrayWidth not allowed.
    /// </summary>
    public sealed class CheckArrayWidthNotAllowedException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new CheckArrayWidthNotAllowedException.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckArrayWidthNotAllowedException(CheckArrayWidthNotAllowedMessage correspondingMessage)
            : base(correspondingMessage)
        {

        }

    }
}
