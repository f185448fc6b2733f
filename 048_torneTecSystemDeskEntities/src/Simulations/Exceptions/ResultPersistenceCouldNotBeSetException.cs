using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the result object has been removed 
    /// from the Result Manager and the persistent property could not be set to false.
    /// </summary>
    public sealed class ResultPersistenceCouldNotBeSetException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ResultPersistenceCouldNotBeSetException() : base(new ResultPersistenceCouldNotBeSetErrorMessage())
        { 
        }
    }
}
