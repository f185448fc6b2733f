/*
 * Sealed entity exception paired with FRClusterAlreadyContainsChannelMessage.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class FRClusterAlreadyContainsChannelException : BaseEntityException
    {
        /// <summary>
        /// Hands the parameterless message to the base constructor without adding any state.
        /// </summary>
        public FRClusterAlreadyContainsChannelException(FRClusterAlreadyContainsChannelMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
