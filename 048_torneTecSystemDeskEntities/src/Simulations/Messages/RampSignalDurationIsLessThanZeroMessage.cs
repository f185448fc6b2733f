using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the Ramp signal duration is zero or less than zero.
    /// </summary>
    public sealed class RampSignalDurationIsLessThanZeroMessage : RawMessage 
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public RampSignalDurationIsLessThanZeroMessage () : base(Severity.Error)
		{
			// Code 1105 is used for a duration that is zero or negative. The class name mentions
			// only "less than zero", but zero is covered too.
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1105;
			DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
