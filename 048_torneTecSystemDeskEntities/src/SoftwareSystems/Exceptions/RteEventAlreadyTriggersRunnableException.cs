namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    using EntityFoundation.Exceptions;
    using Messages;

    /// <summary>
    /// Occurs when the InternalBehavior of the given component type already contains an RTEEvent for the event trigger which is associated with the given runnable.
    /// </summary>
    internal class RteEventAlreadyTriggersRunnableException : BaseEntityException
    {
        // meters: 0, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="correspondingMessage">Message object with all the context information.</param>
        public RteEventAlreadyTriggersRunnableException(RteEventAlreadyTriggersRunnableMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
