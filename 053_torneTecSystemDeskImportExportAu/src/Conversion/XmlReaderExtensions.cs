using System.Xml;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// The importer's element tests in the form reader.IsElement(name) used by the generated parser.
    /// </summary>
    internal static class XmlReaderExtensions
    {
        internal static bool IsElement(this XmlReader reader, string name)
        {
            return ArBasicsImport.IsElement(reader, name);
        }

        internal static bool PassElement(this XmlReader reader, string name)
        {
            return ArBasicsImport.PassElement(reader, name);
        }
    }
}
