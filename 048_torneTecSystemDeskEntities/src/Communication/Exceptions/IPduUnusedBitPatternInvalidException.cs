/*
 * Wraps an IPduUnusedBitPatternInvalidMessage for throwing; the constructor accepts only that
 * message class and forwards it to BaseEntityException.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class IPduUnusedBitPatternInvalidException : BaseEntityException
    {
        public IPduUnusedBitPatternInvalidException(IPduUnusedBitPatternInvalidMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
