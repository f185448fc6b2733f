/*
 * Reads a StringMappingGroup XML element into a port id and a list of framework/testbench string
 * pairs, and writes the same shape back out through CreateXmlElement. The parsing constructor
 * consumes its input: it copies what it needs and then empties the source element. Equals and
 * GetHashCode compare the port id and the pair list, so groups can be matched by value after a
 * read or before a write.
 */
namespace torneTec.Common.XilMappingHandler {
    
    
    /// <MetaDataID>{6cfd00b3-011f-4320-9358-cb969294389f}</MetaDataID>
    internal class MappingMappingTableStringMappingGroup {
        
        /// <MetaDataID>{ce1fbfeb-9496-47f2-9ee2-45502d3e978c}</MetaDataID>
        internal System.Collections.Generic.List<StringMappingType> StringMapping;

        /// <MetaDataID>{3b22868b-1c98-4d42-be5c-ddd9e4ce58bb}</MetaDataID>
        internal string PortId;

        /// <MetaDataID>{ce8d9287-f9d2-4a1e-9a3d-2ff7fbec7fcd}</MetaDataID>
        internal MappingMappingTableStringMappingGroup() {
        }

        /// <MetaDataID>{ea740011-69cf-4891-833f-273bfa9f9859}</MetaDataID>
        internal MappingMappingTableStringMappingGroup(System.Xml.XmlElement xmlStringMappingGroup) {
            // GetAttribute returns an empty string when the attribute is absent, so PortId is ""
            // rather than null after parsing, and CreateXmlElement will then write PortId="".
            this.PortId = xmlStringMappingGroup.GetAttribute("PortId");
            foreach (System.Xml.XmlNode node1 in xmlStringMappingGroup.ChildNodes) {
                // Only direct children named StringMapping are read, in document order. Other
                // elements, text and comments are ignored, and so are StringMapping elements
                // nested deeper.
                if ((node1.NodeType == System.Xml.XmlNodeType.Element)
                            && (node1.Name == "StringMapping")) {
                    System.Xml.XmlElement xmlElement1 = (node1 as System.Xml.XmlElement);
                    if (xmlElement1 != null) {
                        // The list is created on the first StringMapping child only, so a group
                        // element with no such child leaves StringMapping null rather than empty.
                        if ((this.StringMapping == null)) {
                            this.StringMapping = new System.Collections.Generic.List<StringMappingType>();
                        }
                        this.StringMapping.Add(new StringMappingType() {
                            FrameworkString = xmlElement1.GetAttribute("FrameworkString"),
                            TestbenchString = xmlElement1.GetAttribute("TestbenchString")});
                    }
                }
            }
            // RemoveAll strips every attribute and child from the source element. It must stay
            // after the loop, because the loop reads those children; afterwards the caller's
            // element is empty.
            xmlStringMappingGroup.RemoveAll();
        }

        /// <MetaDataID>{7109917e-ca77-4cc6-9232-2ce22930ee28}</MetaDataID>
        internal System.Xml.XmlElement CreateXmlElement(System.Xml.XmlDocument xmlDoc) {
            System.Xml.XmlElement xmlMappingTableStringMappingGroup = xmlDoc.CreateElement("StringMappingGroup");
            xmlMappingTableStringMappingGroup.SetAttribute("PortId", this.PortId);
            // A null list produces a bare StringMappingGroup element with only the PortId
            // attribute.
            if ((this.StringMapping != null)) {
                foreach (StringMappingType stringMapping1 in this.StringMapping) {
                    System.Xml.XmlElement xmlStringMapping = xmlDoc.CreateElement("StringMapping");
                    xmlStringMapping.SetAttribute("FrameworkString", stringMapping1.FrameworkString);
                    xmlStringMapping.SetAttribute("TestbenchString", stringMapping1.TestbenchString);
                    xmlMappingTableStringMappingGroup.AppendChild(xmlStringMapping);
                }
            }
            return xmlMappingTableStringMappingGroup;
        }

        /// <exclude>Excluded</exclude>
        public override int GetHashCode() {
            // Values are combined with XOR, so entry order does not change the hash, and two equal
            // entries cancel each other out (h ^ x ^ x == h).
            int hash1 = 1;
            if ((this.PortId != null)) {
                hash1 = (hash1 ^ this.PortId.GetHashCode());
            }
            if ((this.StringMapping != null)) {
                foreach (StringMappingType stringMapping1 in this.StringMapping) {
                    hash1 = (hash1 ^ stringMapping1.GetHashCode());
                }
            }
            return hash1;
        }

        /// <exclude>Excluded</exclude>
        public override bool Equals(object other) {
            if ((other == null)) {
                return false;
            }
            MappingMappingTableStringMappingGroup t1 = (other as MappingMappingTableStringMappingGroup);
            if ((t1 == null)) {
                return false;
            }
            // String comparison is by value, but "" and null are unequal here.
            if ((this.PortId != t1.PortId)) {
                return false;
            }
            if (((this.StringMapping == null) 
                        && (t1.StringMapping != null))) {
                return false;
            }
            if (((this.StringMapping != null) 
                        && (t1.StringMapping == null))) {
                return false;
            }
            if (((this.StringMapping != null) 
                        && (t1.StringMapping != null))) {
                if ((this.StringMapping.Count != t1.StringMapping.Count)) {
                    return false;
                }
                // Entries are compared pairwise in list order, so the same pairs in a different
                // order make the groups unequal, even though their hashes match.
                for (int i = 0; (i < this.StringMapping.Count); i = (i + 1)) {
                    if ((this.StringMapping[i].Equals(t1.StringMapping[i]) == false)) {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
