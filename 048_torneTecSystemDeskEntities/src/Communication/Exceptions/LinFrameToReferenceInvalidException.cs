/*
 * Exception carrier for a LinFrameToReferenceInvalidMessage; the single constructor restricts its
 * argument to that message type and forwards it to BaseEntityException.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class LinFrameToReferenceInvalidException : BaseEntityException
    {
        public LinFrameToReferenceInvalidException(LinFrameToReferenceInvalidMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
