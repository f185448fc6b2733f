using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    /// <summary>
    /// Thrown when the connection contains externally defined elements that are not valid.
    /// </summary>
    public sealed class ContainsExternallyDefinedElementsInvalidException : BaseEntityException
    {
        public ContainsExternallyDefinedElementsInvalidException(ContainsExternallyDefinedElementsInvalidMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
