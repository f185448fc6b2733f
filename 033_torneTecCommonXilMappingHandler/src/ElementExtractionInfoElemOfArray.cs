/*
 * Holds a single unsigned index, XIndex, and has no behavior of its own.
 */
using System.Xml.Serialization;

namespace torneTec.Common.XilMappingHandler {
    internal class ElementExtractionInfoElemOfArray {
        
        internal uint XIndex;

        public ElementExtractionInfoElemOfArray() {
        }
    }
}
