/*
 * Sealed entity exception that pairs one-to-one with
 * CannotAssignConnectorToControllerDueToWrongClusterTypeMessage.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class CannotAssignConnectorToControllerDueToWrongClusterTypeException : BaseEntityException
    {
        /// <summary>
        /// Accepts only the matching message type and passes it to the base constructor, adding no
        /// state of its own.
        /// </summary>
        public CannotAssignConnectorToControllerDueToWrongClusterTypeException(CannotAssignConnectorToControllerDueToWrongClusterTypeMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
