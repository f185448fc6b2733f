/*
 * Exception carrying the name that could not be set; it is created and read only inside the
 * assembly, and no message text is supplied.
 */
using System;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    class NameSetException : Exception
    {
        private string invalidName;

        internal NameSetException(string invalidName)
        {
            this.invalidName = invalidName;
        }

        internal string InvalidName
        {
            get { return invalidName; }
        }
    }
}
