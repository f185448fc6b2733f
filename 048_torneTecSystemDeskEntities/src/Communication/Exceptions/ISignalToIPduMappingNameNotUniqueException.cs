/*
 * Entity exception paired with ISignalToIPduMappingNameNotUniqueMessage; the sealed class adds
 * nothing beyond passing that message on to BaseEntityException.
 */
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    public sealed class ISignalToIPduMappingNameNotUniqueException : BaseEntityException
    {
        public ISignalToIPduMappingNameNotUniqueException(ISignalToIPduMappingNameNotUniqueMessage correspondingMessage)
             : base (correspondingMessage)
        {}
    }
}
