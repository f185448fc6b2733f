/*
 * Pairs a string key with a string value; both start null, and the class has no behavior.
 */
using System.Xml.Serialization;

namespace torneTec.Common.XilMappingHandler {
    internal class KeyValuePairType {
        
        internal string key;
        
        internal string value;
        public KeyValuePairType() {
        }
    }
}
