/*
 * Defines two sealed exception types for topology entity rules; each one wraps the message object
 * of the same name from the Topology messages namespace.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;

namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    public sealed class NumberOfSamplesIsInvalidException : BaseEntityException
    {
        /// <summary>
        /// The constructor only hands the message to the base class, and the exception adds no
        /// fields of its own.
        /// </summary>
        public NumberOfSamplesIsInvalidException(NumberOfSamplesIsInvalidMessage correspondingMessage) :
            base(correspondingMessage)
        { }
    }

    public sealed class LCUniqueFrameTriggeringOnChannelException : BaseEntityException
    {
        public LCUniqueFrameTriggeringOnChannelException(LCUniqueFrameTriggeringOnChannelMessage correspondingMessage) :
            base(correspondingMessage)
        { }
    }
}
