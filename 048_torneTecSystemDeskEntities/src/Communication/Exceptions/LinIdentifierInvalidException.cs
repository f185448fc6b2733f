/*
 * Entity exception for a LinIdentifierInvalidMessage; that message, carrying the identifier value
 * as its parameter, is forwarded to BaseEntityException.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class LinIdentifierInvalidException : BaseEntityException
    {
        public LinIdentifierInvalidException(LinIdentifierInvalidMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
