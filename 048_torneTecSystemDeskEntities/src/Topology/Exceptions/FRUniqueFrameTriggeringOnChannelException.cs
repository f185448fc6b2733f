/*
 * Sealed entity exception paired with FRUniqueFrameTriggeringOnChannelMessage, whose severity is
 * Warning rather than Error.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class FRUniqueFrameTriggeringOnChannelException : BaseEntityException
    {
        /// <summary>
        /// Passes the message to the base constructor; nothing here alters the message's severity.
        /// </summary>
        public FRUniqueFrameTriggeringOnChannelException(FRUniqueFrameTriggeringOnChannelMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
