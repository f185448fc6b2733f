using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
    /// Exception is invoked when the number of plotters are invalid.
	/// </summary>
	public sealed class ExperimentPanelNumberOfPlottersIsInvalidException : SimulationsBaseException
    {
        /// <summary>
		/// Constructor.
		/// </summary>
        public ExperimentPanelNumberOfPlottersIsInvalidException() : base(new ExperimentPanelNumberOfPlottersIsInvalidMessage())
        { 
        } 
    }
}
