using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if a <see cref="PortInterfaceValue"/> with uniform service flag is added to a <see cref="PortValue"/>.
    /// </summary>
    public sealed class CheckAddPortInterfaceWithUniformServiceFlagException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckAddPortInterfaceWithUniformServiceFlagException(CheckAddPortInterfaceWithUniformServiceFlagMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
