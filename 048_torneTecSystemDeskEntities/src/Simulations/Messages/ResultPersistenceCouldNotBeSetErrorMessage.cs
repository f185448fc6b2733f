using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
	/// Message class invoked when the result object has been removed from the result manager and the persistent property could not be set to false.
	/// </summary>
	public sealed class ResultPersistenceCouldNotBeSetErrorMessage : RawMessage 
	{
		/// <summary>
		/// Constructor to initialize the data structure.
		/// </summary>
		public ResultPersistenceCouldNotBeSetErrorMessage () : base(Severity.Error)
		{
			// Code 1003 lies outside the 1100 range that most signal messages here use. It still
			// identifies this message under sub-module 650.
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1003;
			DialogFormat = DialogFormat.ButtonOk;
		}

    }
}
