/*
 * Holds a readable flag and a writable flag, both set to true by the constructor.
 */
using System.Xml.Serialization;

namespace torneTec.Common.XilMappingHandler {
    internal class FrameworkMetadata {
        
        internal bool IsReadable;
        
        internal bool IsWritable;

        internal FrameworkMetadata() {
            this.IsReadable = true;
            this.IsWritable = true;
        }
    }
}
