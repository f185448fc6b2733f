using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;

namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{

    /// <summary>
    /// this class represents the exception that is thrown if the maximum number of channels has been reached.
    /// </summary>
    public sealed class MaximumNumberOfChannelsReachedException : BaseEntityException
    {
        /// <summary>
        /// initializes a new instance of MaximumNumberOfChannelsReachedException.
        /// </summary>
        /// <param name="correspondingMessage">MaximumNumberOfChannelsReachedMessage.</param>
        public MaximumNumberOfChannelsReachedException(
            MaximumNumberOfChannelsReachedMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
