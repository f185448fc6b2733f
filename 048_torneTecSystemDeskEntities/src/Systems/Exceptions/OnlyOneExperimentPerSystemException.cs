using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    /// <summary>
    /// Thrown when a second experiment is to be added to a system.
    /// </summary>
    public sealed class OnlyOneExperimentPerSystemException : BaseEntityException
    {
        public OnlyOneExperimentPerSystemException()
            : base(new OnlyOneExperimentPerSystemMessage())
        {
        }
    }
}
