using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the Ramp signal last value is invalid.
    /// </summary>
    public sealed class RampSignalLastValueIsInvalidMessage : RawMessage 
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public RampSignalLastValueIsInvalidMessage() : base(Severity.Error)
		{
			// Code 1116 belongs to the ramp last value. The first value uses the adjacent code
			// 1115.
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1116;
			DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
