using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if a <see cref="PortValue"/> is mapped to another <see cref="PortValue"/> that owns a compatible <see cref="PortInterfaceValue"/>.
    /// </summary>
    public sealed class CheckAddExistingCompatiblePortInterfaceException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckAddExistingCompatiblePortInterfaceException(CheckAddExistingCompatiblePortInterfaceMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
