using System.Security.Permissions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// Signalizes that the property cannot be set to null.
    /// </summary>
    public sealed class PropertyCannotBeSetToNullException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyCannotBeSetToNullException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">Corresponding propertyCannotBeSetToNull message.</param>
        public PropertyCannotBeSetToNullException(PropertyCannotBeSetToNullMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
