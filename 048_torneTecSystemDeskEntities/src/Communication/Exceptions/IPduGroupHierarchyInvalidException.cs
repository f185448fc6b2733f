/*
 * Entity exception for an IPduGroupHierarchyInvalidMessage; its only constructor takes that
 * message type and forwards it to BaseEntityException untouched.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class IPduGroupHierarchyInvalidException : BaseEntityException
    {
        public IPduGroupHierarchyInvalidException(IPduGroupHierarchyInvalidMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
