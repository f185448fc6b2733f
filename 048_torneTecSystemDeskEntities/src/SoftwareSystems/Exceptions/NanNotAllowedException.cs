using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions ;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages ;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for AllowNaN value not allowed.
    /// </summary>
    public sealed class NanNotAllowedException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new NanNotAllowedException.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public NanNotAllowedException(NanNotAllowedMessage correspondingMessage)
            : base(correspondingMessage)
        {

        }

    }
}
