/*
 * Wraps a parameterless LinSpecialFramesCannotContainPdusMessage in an entity exception; the
 * constructor forwards it to BaseEntityException and stores nothing itself.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class LinSpecialFramesCannotContainPdusException : BaseEntityException
    {
        public LinSpecialFramesCannotContainPdusException(LinSpecialFramesCannotContainPdusMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
