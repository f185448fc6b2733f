using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    /// <summary>
    /// Thrown when a connection inside one ECU may not reference a signal mapping.
    /// </summary>
    public sealed class IntraEcuConnectionMayNotReferenceSignalMappingException : BaseEntityException
    {
        public IntraEcuConnectionMayNotReferenceSignalMappingException(IntraEcuConnectionMayNotReferenceSignalMappingMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
