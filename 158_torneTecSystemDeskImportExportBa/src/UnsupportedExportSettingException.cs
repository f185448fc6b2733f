using System;

namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// Thrown when an advanced export property has an unknown key or value.
    /// </summary>
    public class UnsupportedExportSettingException : Exception
    {
        public UnsupportedExportSettingException()
            : base("The export setting is not supported.")
        {
        }
    }
}
