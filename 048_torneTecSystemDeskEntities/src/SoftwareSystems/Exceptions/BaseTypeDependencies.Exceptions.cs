using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if a <see cref="AuxiliaryDataItemValue"/> would lead to a circular reference to itself.
    /// </summary>
    public sealed class BaseTypeDependenciesException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public BaseTypeDependenciesException(BaseTypeDependenciesMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
