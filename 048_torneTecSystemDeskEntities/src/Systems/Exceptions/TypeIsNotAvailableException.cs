/*
 * Makes a TypeIsNotAvailableMessage throwable by passing it unchanged to BaseEntityException; the
 * class adds no further state or behaviour.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    public sealed class TypeIsNotAvailableException : BaseEntityException
    {
        public TypeIsNotAvailableException(TypeIsNotAvailableMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
