/*
 * Carries a ValueOfThisTypeAlreadyMappedMessage as an exception; the constructor only forwards the
 * message to BaseEntityException, and the sealed class adds nothing else.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    public sealed class ValueOfThisTypeAlreadyMappedException : BaseEntityException
    {
        public ValueOfThisTypeAlreadyMappedException(ValueOfThisTypeAlreadyMappedMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
