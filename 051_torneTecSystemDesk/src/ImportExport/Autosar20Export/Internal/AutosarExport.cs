namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// The export dialog's strings (the part ships no resources for them).
    /// </summary>
    internal static class AutosarExport
    {
        /// <summary>Title of the export dialog; {0} is the name of the exported element.</summary>
        internal const string AutosarExportTarget = "AUTOSAR 2.0 Export of '{0}'";

        /// <summary>Title of the file dialog.</summary>
        internal const string SelectFileTitle = "Export AUTOSAR XML File";
    }
}
