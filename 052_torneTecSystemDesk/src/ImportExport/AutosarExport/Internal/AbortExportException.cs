/*
 * Declares a parameterless exception type that carries no message, inner exception or extra state.
 */
using System;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
	class AbortExportException : Exception
	{
		public AbortExportException()
		{ 
		}
	}
}
