using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked if a task containing a LibraryElement is used for code generation.
    /// </summary>
    public sealed class NoLibraryElementPermittedException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public NoLibraryElementPermittedException()
            : base(new NoLibraryElementPermittedMessage()) { }
    }
}
