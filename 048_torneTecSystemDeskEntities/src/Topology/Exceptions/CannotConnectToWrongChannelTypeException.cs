/*
 * Sealed entity exception that carries a CannotConnectToWrongChannelTypeMessage.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class CannotConnectToWrongChannelTypeException : BaseEntityException
    {
        /// <summary>
        /// The message's channel, connector and cluster-type parameters reach the base constructor
        /// through this single argument.
        /// </summary>
        public CannotConnectToWrongChannelTypeException(CannotConnectToWrongChannelTypeMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
