/*
 * Sealed entity exception whose constructor takes a LinAssignFrameIdRangeCannotAddMessage and
 * hands it straight to BaseEntityException, with no extra fields.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class LinAssignFrameIdRangeCannotAddException : BaseEntityException
    {
        public LinAssignFrameIdRangeCannotAddException(LinAssignFrameIdRangeCannotAddMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
