using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the persistent result could not be made transient.
    /// </summary>
    public sealed class PersistentResultCouldNotMadeTransientException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PersistentResultCouldNotMadeTransientException()
            : base(new PersistentResultCouldNotMadeTransientErrorMessage()) { }
    }
}
