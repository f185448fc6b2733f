/*
 * Turns a FrSlotIdInvalidMessage into a throwable entity exception by passing it unchanged to the
 * BaseEntityException constructor, with no extra fields.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class FrSlotIdInvalidException : BaseEntityException
    {
        public FrSlotIdInvalidException(FrSlotIdInvalidMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
