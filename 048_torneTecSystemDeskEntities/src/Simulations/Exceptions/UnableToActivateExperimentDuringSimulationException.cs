using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked if experiment cannot be activated while simulation is running.
    /// </summary>
    public sealed class UnableToActivateExperimentDuringSimulationException : SimulationsBaseException
    {
        /// <summary>
        /// Constructor to initialize exception with given message.
        /// </summary>
        /// <param name="correspondingMessage">Message</param>
        public UnableToActivateExperimentDuringSimulationException(UnableToActivateExperimentDuringSimulationMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
