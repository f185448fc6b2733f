/*
 * Declares a class with no fields, holding nothing beyond its empty public constructor.
 */
using System.Xml.Serialization;

namespace torneTec.Common.XilMappingHandler {
    internal class ElementExtractionInfoOneToOne {
        public ElementExtractionInfoOneToOne() {
        }
    }
}
