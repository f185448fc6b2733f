using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    /// <summary>
    /// Thrown when the system signal is not contained by the signal group.
    /// </summary>
    public sealed class SystemSignalNotContainedBySignalGroupException : BaseEntityException
    {
        public SystemSignalNotContainedBySignalGroupException(SystemSignalNotContainedBySignalGroupMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
