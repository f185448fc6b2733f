/*
 * Lets a LinDataDumpCannotAddMessage be thrown as an entity exception; the constructor forwards it
 * to BaseEntityException and does nothing more.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class LinDataDumpCannotAddException : BaseEntityException
    {
        public LinDataDumpCannotAddException(LinDataDumpCannotAddMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
