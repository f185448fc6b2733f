using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    /// <summary>
    /// Thrown when the signal does not suit the connection it is to be mapped to.
    /// </summary>
    public sealed class SignalIsNotValidForConnectionException : BaseEntityException
    {
        public SignalIsNotValidForConnectionException(SignalIsNotValidForConnectionMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
