using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    /// <summary>
    /// Thrown when the item named by its kind (Signal, Channel, I-PDU, Frame) is not valid for the mapping.
    /// </summary>
    public sealed class InvalidItemException : BaseEntityException
    {
        public InvalidItemException(InvalidItemMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
