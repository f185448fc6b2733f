/*
 * Wraps a TypeIsAlreadyMappedToEcuMessage in an exception by passing it to the BaseEntityException
 * constructor; the sealed class adds no state of its own.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    public sealed class TypeIsAlreadyMappedToEcuException : BaseEntityException
    {
        public TypeIsAlreadyMappedToEcuException(TypeIsAlreadyMappedToEcuMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
