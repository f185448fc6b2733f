/*
 * Sealed entity exception that can only be built from a
 * CannotConnectEcuToChannelMultipleTimesMessage.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class CannotConnectEcuToChannelMultipleTimesException : BaseEntityException
    {
        /// <summary>
        /// Passes that parameterless message on to the base constructor and keeps no fields of its
        /// own.
        /// </summary>
        public CannotConnectEcuToChannelMultipleTimesException(CannotConnectEcuToChannelMultipleTimesMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
