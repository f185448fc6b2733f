/*
 * Sealed entity exception paired with MoreThanOneClusterConnectedToSameControllerMessage, the
 * mirror case of MoreThanOneControllerConnectedToSameClusterException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class MoreThanOneClusterConnectedToSameControllerException : BaseEntityException
    {
        /// <summary>
        /// Only forwards the message to the base constructor.
        /// </summary>
        public MoreThanOneClusterConnectedToSameControllerException(MoreThanOneClusterConnectedToSameControllerMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
