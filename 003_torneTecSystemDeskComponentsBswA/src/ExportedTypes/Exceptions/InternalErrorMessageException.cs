using System;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Exceptions
{
	/// <summary>
	/// Exception indicating an error due to an undefined behavior.
	/// </summary>
	public class InternalErrorMessageException : Exception
	{
		/// <summary>
		/// The module name.
		/// </summary>
		public string ModuleName
		{
			// Internal setter keeps the module name fixed for callers outside this assembly.
			get; internal set;
		}
		/// <summary>
		/// Constructs the exception.
		/// </summary>
		/// <param name="moduleName">The module name.</param>
		/// <param name="errorMessage">The error message.</param>
		public InternalErrorMessageException(string moduleName, string errorMessage)
			: base(errorMessage)
		{
			// The error text travels as the base Message, the module name separately.
			ModuleName = moduleName;
		}
	}
}
