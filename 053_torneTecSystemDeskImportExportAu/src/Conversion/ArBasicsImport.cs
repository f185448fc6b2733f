using torneTec.SystemDesk.ImportExport.AutosarImport;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Importer of the generated 3.x parser: keeps the 2.x importer's reading helpers and adds the
    /// parsers, contexts and reading/linking helpers the generated code calls on its owner.
    /// </summary>
    public class ArBasicsImport : Internal.ArBasicsImport
    {
        internal ArBasicsImport(AutosarImportPlugin parent)
            : base(parent)
        {
        }
    }
}
