/*
 * Sealed exception whose constructor takes a LinScheduleTablePriorityInvalidMessage, a message
 * without parameters, and passes it unchanged to BaseEntityException.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class LinScheduleTablePriorityInvalidException : BaseEntityException
    {
        public LinScheduleTablePriorityInvalidException(LinScheduleTablePriorityInvalidMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
