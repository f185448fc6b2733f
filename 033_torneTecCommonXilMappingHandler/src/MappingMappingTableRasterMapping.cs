/*
 * Represents one raster mapping that pairs a framework raster name with a testbench raster name
 * for a port. It is read from and written to the attributes of a RasterMapping element, and Equals
 * compares all three strings ordinally.
 */
using System.Xml;
namespace torneTec.Common.XilMappingHandler
{
    internal class MappingMappingTableRasterMapping
    {
        internal string PortId;
        internal string FrameworkRasterName;
        internal string TestbenchRasterName;
        internal MappingMappingTableRasterMapping ()
        {
        }
        internal MappingMappingTableRasterMapping (XmlElement xmlRasterMapping)
        {
           // Missing attributes are read as empty strings, and the source element is left
           // unchanged.
           PortId = xmlRasterMapping.GetAttribute ("PortId");
           FrameworkRasterName = xmlRasterMapping.GetAttribute ("FrameworkRasterName");
           TestbenchRasterName = xmlRasterMapping.GetAttribute ("TestbenchRasterName");
        }
        internal XmlElement CreateXmlElement (XmlDocument xmlDoc)
        {
            var rasterMapping = xmlDoc.CreateElement ("RasterMapping");
            // All three attributes are written even when they are empty.
            rasterMapping.SetAttribute ("PortId", PortId);
            rasterMapping.SetAttribute ("FrameworkRasterName", FrameworkRasterName);
            rasterMapping.SetAttribute ("TestbenchRasterName", TestbenchRasterName);
            return rasterMapping;
        }
        public override int GetHashCode ()
        {
            int hashCode = 1;
            // Only null strings are skipped, so an empty string read from XML still XORs in its
            // own hash. Equal mappings share a hash either way.
            if (null != PortId)
                hashCode ^= PortId.GetHashCode ();
            if (null != FrameworkRasterName)
                hashCode ^= FrameworkRasterName.GetHashCode ();
            if (null != TestbenchRasterName)
                hashCode ^= TestbenchRasterName.GetHashCode ();
            return hashCode;
        }
        public override bool Equals (object other)
        {
            if (null == other)
                return false;
            var otherMapping = (MappingMappingTableRasterMapping) other;
            return (PortId == otherMapping.PortId) && (FrameworkRasterName == otherMapping.FrameworkRasterName) && (TestbenchRasterName == otherMapping.TestbenchRasterName);
        }
    }
}
