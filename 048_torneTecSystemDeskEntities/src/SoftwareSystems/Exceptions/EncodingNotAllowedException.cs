using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions ;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages ;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for Encoding is not allowed.
    /// </summary>
    public sealed class EncodingNotAllowedException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new EncodingNotAllowedException.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public EncodingNotAllowedException(EncodingNotAllowedMessage correspondingMessage)
            : base(correspondingMessage)
        {

        }

    }
}
