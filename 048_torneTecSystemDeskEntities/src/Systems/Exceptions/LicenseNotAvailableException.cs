using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    /// <summary>
    /// Thrown when an action needs a licence that is not available.
    /// </summary>
    public sealed class LicenseNotAvailableException : BaseEntityException
    {
        public LicenseNotAvailableException(LicenseNotAvailableErrorMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
