using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the Ramp signal first value is invalid.
    /// </summary>
    public sealed class RampSignalFirstValueIsInvalidMessage : RawMessage 
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public RampSignalFirstValueIsInvalidMessage () : base(Severity.Error)
		{
			// Code 1115 belongs to the ramp first value. The last value uses the adjacent code
			// 1116.
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1115;
			DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
