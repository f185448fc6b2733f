/*
 * Parameterless exception with no message or data; its type alone reports an invalid array.
 */
using System;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Exceptions
{
    class InvalidArrayException : Exception
    {
        public InvalidArrayException()
        {
        }

    }
}
