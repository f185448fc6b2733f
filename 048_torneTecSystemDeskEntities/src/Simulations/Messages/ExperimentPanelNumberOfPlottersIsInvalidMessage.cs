using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when number of plotters are invalid.
    /// </summary>
    public sealed class ExperimentPanelNumberOfPlottersIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public ExperimentPanelNumberOfPlottersIsInvalidMessage()
            : base(Severity.Error)
        {
            // Code 1111 is unique among the Simulation messages shown here. Keep it distinct when
            // adding new plotter or panel errors.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1111;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
