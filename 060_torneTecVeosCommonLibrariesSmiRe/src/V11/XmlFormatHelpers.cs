/*
 * Keeps process-wide XML settings in static fields: namespace prefix and URL, root element name,
 * schema file name and encoding. The serializers qualify every element they write with
 * NamespaceUrl. A change here therefore affects every later write in the process.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11 {
    using System.Text;
    
    
    public class XmlFormatHelpers {
        
        private static string _namespacePrefix;
        
        private static string _namespaceUrl;
        
        private static string _rootElementName;
        
        private static string _schemaFile;
        
        private static Encoding _xmlEncoding;
        
        public static string NamespacePrefix {
            get {
                // A null or empty value both give the default, so setting "" restores "Smi".
                if (string.IsNullOrEmpty(_namespacePrefix)) {
                    return "Smi";
                }
                return _namespacePrefix;
            }
            set {
                _namespacePrefix = value;
            }
        }
        
        public static string NamespaceUrl {
            get {
                // Element names are written in this namespace. The readers compare only LocalName,
                // so a changed URL does not affect reading.
                if (string.IsNullOrEmpty(_namespaceUrl)) {
                    return "http://www.tornetec.de/SMI_1.1";
                }
                return _namespaceUrl;
            }
            set {
                _namespaceUrl = value;
            }
        }
        
        public static string RootElementName {
            get {
                if (string.IsNullOrEmpty(_rootElementName)) {
                    return "SimulationModelMetaInformation";
                }
                return _rootElementName;
            }
            set {
                _rootElementName = value;
            }
        }
        
        public static string SchemaFile {
            get {
                if (string.IsNullOrEmpty(_schemaFile)) {
                    return "SmiSchema_1.1.xsd";
                }
                return _schemaFile;
            }
            set {
                _schemaFile = value;
            }
        }
        
        public static Encoding XmlEncoding {
            get {
                // Unlike the others, this has no fallback and stays null until set.
                return _xmlEncoding;
            }
            set {
                _xmlEncoding = value;
            }
        }
    }
}
