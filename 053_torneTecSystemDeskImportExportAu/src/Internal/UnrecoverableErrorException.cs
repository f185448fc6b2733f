/*
 * Exception carrying the package path and element name of the element involved, readable through
 * read-only properties; no message text is passed to the base Exception.
 */
using System;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    class UnrecoverableErrorException : Exception
    {
        string packagePath;
        string elementName;

        public UnrecoverableErrorException(string packagePath, string elementName)
        {
            this.packagePath = packagePath;
            this.elementName = elementName;
        }

        public string PackagePath  {get { return packagePath; } }

        public string ElementName { get { return elementName; }}
    }
}
