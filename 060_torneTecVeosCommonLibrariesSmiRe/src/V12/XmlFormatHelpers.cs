namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{

    /// <summary>
    /// Helpers class for internal purposes
    /// </summary>
    public class XmlFormatHelpers
    {
        /// <summary>
        /// Null or empty backing fields fall back to the defaults in the getters, so assigning null
        /// or an empty string restores the default.
        /// </summary>
        private static string _namespacePrefix = null;
        private static string _namespaceUrl = null;
        private static string _rootElementName = null;
        private static string _schemaFile = null;
        /// <summary>
        /// Unlike the string settings, the encoding has no fallback; a null assigned here is handed
        /// as is to every document created afterwards.
        /// </summary>
        private static System.Text.Encoding _xmlEncoding = System.Text.UTF8Encoding.UTF8;

        /// <summary>
        /// The prefix of the namespace where all class elements live.
        /// </summary>
        public static string NamespacePrefix
        {
            // These settings are static, so every document created afterwards copies whatever
            // value is set here.
            get { return string.IsNullOrEmpty(_namespacePrefix) ? "Smi" : _namespacePrefix; }
            set { _namespacePrefix = value; }
        }

        /// <summary>
        /// The url of the namespace where all class elements live.
        /// </summary>
        public static string NamespaceUrl
        {
            get 
            {
                // Each document copies this URL when it is created; WriteXmlFile swaps it for the
                // document's own URL while writing and restores it afterwards.
                return string.IsNullOrEmpty(_namespaceUrl) ? 
                    "http://www.tornetec.de/SMI_1.2" : _namespaceUrl; 
            }
            set { _namespaceUrl = value; }
        }

        /// <summary>
        /// The name of the root element.
        /// </summary>
        public static string RootElementName
        {
            get 
            {
                return string.IsNullOrEmpty(_rootElementName) ? 
                    "SimulationModelMetaInformation" : _rootElementName; 
            }
            set { _rootElementName = value; }
        }

        /// <summary>
        /// The file name of the schema file.
        /// </summary>
        public static string SchemaFile
        {
            get
            {
                return string.IsNullOrEmpty(_schemaFile) ? "SmiSchema_1.2.xsd" : _schemaFile;
            }
            set { _schemaFile = value; }
        }

        /// <summary>
        /// The default encoding of XML textfiles.
        /// </summary>
        public static System.Text.Encoding XmlEncoding
        {
            get { return _xmlEncoding; }
            set { _xmlEncoding = value; }
        }
    }
}
