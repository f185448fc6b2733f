using System.Security.Permissions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// Signalizes that the floating-point value is invalid.
    /// </summary>
    public sealed class InvalidFloatingPointValueException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidFloatingPointValueException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">Corresponding invalidFloatingPointValueMessage message.</param>
        public InvalidFloatingPointValueException(InvalidFloatingPointValueMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
