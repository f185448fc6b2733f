using System.Security.Permissions;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    /// <summary>
    /// Signalizes that a value must not be negative.
    /// </summary>
    public sealed class ValueMustNotBeNegativeException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValueMustNotBeNegativeException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">Corresponding valueMustNotBeNegativeMessage message.</param>
        public ValueMustNotBeNegativeException(ValueMustNotBeNegativeMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
