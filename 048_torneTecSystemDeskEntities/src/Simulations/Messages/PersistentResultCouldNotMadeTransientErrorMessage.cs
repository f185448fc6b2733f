using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the persistent result could not be converted to the transient result.
    /// </summary>
    public sealed class PersistentResultCouldNotMadeTransientErrorMessage : RawMessage 
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public PersistentResultCouldNotMadeTransientErrorMessage () : base(Severity.Error)
		{
			// Code 1129 is distinct from 1003, the companion result persistence message. Keep the
			// two apart so that each failure reports its own code.
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1129;
			DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
