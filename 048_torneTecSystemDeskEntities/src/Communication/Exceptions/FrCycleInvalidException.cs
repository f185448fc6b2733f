/*
 * Carries a FrCycleInvalidMessage as an entity exception; the constructor only forwards the
 * message to BaseEntityException and keeps nothing else.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class FrCycleInvalidException : BaseEntityException
    {
        public FrCycleInvalidException(FrCycleInvalidMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
