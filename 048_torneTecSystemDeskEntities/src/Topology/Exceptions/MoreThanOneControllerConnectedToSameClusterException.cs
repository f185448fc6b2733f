/*
 * Sealed entity exception paired with MoreThanOneControllerConnectedToSameClusterMessage, the
 * mirror case of MoreThanOneClusterConnectedToSameControllerException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class MoreThanOneControllerConnectedToSameClusterException : BaseEntityException
    {
        /// <summary>
        /// Only forwards the message to the base constructor.
        /// </summary>
        public MoreThanOneControllerConnectedToSameClusterException(MoreThanOneControllerConnectedToSameClusterMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
