/*
 * Holds two unsigned indices, XIndex and YIndex, and has no behavior of its own.
 */
using System.Xml.Serialization;

namespace torneTec.Common.XilMappingHandler {    
    internal class ElementExtractionInfoElemOfMatrix {
        
        internal uint XIndex;
        
        internal uint YIndex;

        public ElementExtractionInfoElemOfMatrix() {
        }
    }
}
