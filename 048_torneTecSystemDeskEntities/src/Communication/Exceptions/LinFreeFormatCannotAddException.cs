/*
 * Wraps a LinFreeFormatCannotAddMessage, whose parameter holds the byte value as text, in an
 * entity exception via the BaseEntityException constructor.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class LinFreeFormatCannotAddException : BaseEntityException
    {
        public LinFreeFormatCannotAddException(LinFreeFormatCannotAddMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
