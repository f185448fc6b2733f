/*
 * Wraps a StartPositionInvalidMessage, which carries the start position as text, in an entity
 * exception by forwarding it to BaseEntityException.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class StartPositionInvalidException : BaseEntityException
    {
        public StartPositionInvalidException(StartPositionInvalidMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
