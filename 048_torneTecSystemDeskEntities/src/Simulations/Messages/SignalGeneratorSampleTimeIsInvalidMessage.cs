using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the sample time is invalid.
    /// </summary>
    public sealed class SignalGeneratorSampleTimeIsInvalidMessage : RawMessage 
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public SignalGeneratorSampleTimeIsInvalidMessage () : base(Severity.Error)
		{
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1114;
			// Unlike the other messages here, this one shows a Yes button rather than OK. Code
			// 1114 identifies it.
			DialogFormat = DialogFormat.ButtonYes;
        }
    }
}
