using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;

namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    /// <summary>
    /// This is the Exception that will be thrown if a communcation connector is to be assigned to a controller which has another owner
    /// </summary>
    public sealed class CannotAssignConnectorToControllerDueToWrongOwnerException : BaseEntityException
    {

        /// <summary>
        /// Creates a new instanve of the CannotAssignConnectorToControllerDueToWrongOwnerException class
        /// </summary>
        /// <param name="correspondingMessage">CannotAssignConnectorToControllerDueToWrongOwnerMessage message</param>
        public CannotAssignConnectorToControllerDueToWrongOwnerException(CannotAssignConnectorToControllerDueToWrongOwnerMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }

    }
}
