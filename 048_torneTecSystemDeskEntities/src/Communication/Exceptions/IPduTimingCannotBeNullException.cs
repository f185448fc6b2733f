/*
 * Exception type bound to IPduTimingCannotBeNullMessage; the typed constructor lets only that
 * message kind be passed through to BaseEntityException.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class IPduTimingCannotBeNullException : BaseEntityException
    {
        public IPduTimingCannotBeNullException(IPduTimingCannotBeNullMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
