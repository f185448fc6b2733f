/*
 * Sealed entity exception paired with InvalidPhysicalChannelForClusterMessage.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class InvalidPhysicalChannelForClusterException : BaseEntityException
    {
        /// <summary>
        /// The message holds the protocol name; this constructor just forwards it to the base
        /// constructor.
        /// </summary>
        public InvalidPhysicalChannelForClusterException(InvalidPhysicalChannelForClusterMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
