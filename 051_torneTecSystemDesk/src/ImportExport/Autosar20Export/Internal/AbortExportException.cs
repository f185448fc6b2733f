/*
 * Parameterless internal exception type carrying no message or inner exception.
 */
using System;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    internal class AbortExportException : Exception
    {
        public AbortExportException() { }
    }
}
