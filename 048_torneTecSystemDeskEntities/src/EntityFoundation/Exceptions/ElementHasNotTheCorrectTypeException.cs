using System.Security.Permissions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// Signalizes that an element has the wrong type.
    /// </summary>
    public sealed class ElementHasNotTheCorrectTypeException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ElementHasNotTheCorrectTypeException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">Corresponding elementHasNotTheCorrectType message.</param>
        public ElementHasNotTheCorrectTypeException(ElementHasNotTheCorrectTypeMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
