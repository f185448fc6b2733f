/*
 * Sealed entity exception whose constructor takes a SystemSignalAlreadyMappedInIPduMessage naming
 * the system signal and hands it to BaseEntityException.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class SystemSignalAlreadyMappedInIPduException : BaseEntityException
    {
        public SystemSignalAlreadyMappedInIPduException(SystemSignalAlreadyMappedInIPduMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
