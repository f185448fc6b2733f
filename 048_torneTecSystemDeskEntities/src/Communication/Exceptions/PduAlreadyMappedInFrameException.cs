/*
 * Entity exception for PduAlreadyMappedInFrameMessage, which carries both the PDU name and the
 * frame name; the constructor forwards that message to BaseEntityException.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class PduAlreadyMappedInFrameException : BaseEntityException
    {
        public PduAlreadyMappedInFrameException(PduAlreadyMappedInFrameMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
