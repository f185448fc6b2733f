/*
 * Wraps a DynamicPartSFCodeInvalidMessage in an entity exception by handing it to the
 * BaseEntityException constructor, adding no state or behavior of its own.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class DynamicPartSFCodeInvalidException : BaseEntityException
    {
        public DynamicPartSFCodeInvalidException(DynamicPartSFCodeInvalidMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
