/*
 * Parameterless exception with no message or data; its type alone reports an invalid constant.
 */
using System;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Exceptions
{
    class InvalidConstantException : Exception
    {

        public InvalidConstantException()
            : base()
        {
        }

    }
}
