using System;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Exceptions
{

	/// <summary>
	/// Exception describing an invalid argument value.
	/// </summary>
	public class InvalidArgumentException : Exception
	{
		/// <summary>
		/// Constructs the exception.
		/// </summary>
		public InvalidArgumentException()
		{}
	}
}
