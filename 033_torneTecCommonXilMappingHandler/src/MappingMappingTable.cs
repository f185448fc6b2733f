/*
 * Reads and writes one MappingTable section, which groups three kinds of mapping entries under
 * their own wrapper elements: RasterMapping, LabelMapping and StringMappingGroup items. Each item
 * class parses and writes its own element. On save, the table element is created only when there
 * is something to put in it, and Mapping leaves out any table for which CreateXmlElement returns
 * null.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.Common.XilMappingHandler {
    internal class MappingMappingTable {
        
        /// <summary>
        /// Each sublist stays null until the first matching item is read, and it is not written
        /// when null or empty.
        /// </summary>
        internal List<MappingMappingTableRasterMapping> RasterMappingList;
        
        internal List<MappingMappingTableLabelMapping> LabelMappingList;

        internal List<MappingMappingTableStringMappingGroup> StringMappingList;

        internal string Description;

		internal MappingMappingTable() { }

        /// <summary>
        /// Reads Description and the items inside the three wrapper elements. Items sitting
        /// directly under MappingTable, and unknown wrappers, are ignored. Two wrappers of the same
        /// kind both feed the same list.
        /// </summary>
        internal MappingMappingTable(XmlElement xmlMappingTable) {
            Description = xmlMappingTable.GetAttribute("Description");
            foreach (XmlNode node in xmlMappingTable.ChildNodes) {
                if (node.NodeType == XmlNodeType.Element) {
                    switch (node.Name) {
                        case "RasterMappingList":
							foreach (XmlNode childNode in node.ChildNodes) {
								if (childNode.NodeType == XmlNodeType.Element && childNode.Name == "RasterMapping") {
									if (this.RasterMappingList == null) {
										RasterMappingList = new List<MappingMappingTableRasterMapping>();
									}
									this.RasterMappingList.Add(new MappingMappingTableRasterMapping((XmlElement)childNode));
								}
							}
							break;
                        case "LabelMappingList":
							foreach (XmlNode childNode in node.ChildNodes) {
								if (childNode.NodeType == XmlNodeType.Element && childNode.Name == "LabelMapping") {
									if (this.LabelMappingList == null) {
										LabelMappingList = new List<MappingMappingTableLabelMapping>();
									}
									this.LabelMappingList.Add(new MappingMappingTableLabelMapping((XmlElement)childNode));
								}
							}
							break;
						case "StringMappingList":
							foreach (XmlNode childNode in node.ChildNodes) {
								// Inside StringMappingList the items are named StringMappingGroup,
								// not StringMapping.
								if (childNode.NodeType == XmlNodeType.Element && childNode.Name == "StringMappingGroup") {
									if (this.StringMappingList == null) {
										StringMappingList = new List<MappingMappingTableStringMappingGroup>();
									}
									this.StringMappingList.Add(new MappingMappingTableStringMappingGroup((XmlElement)childNode));
								}
							}
							break;
					}
                }
            }
            // Empties the source element once all items are copied.
            xmlMappingTable.RemoveAll();
        }

		/// <summary>
		/// The MappingTable element is created lazily by whichever part first needs it. With an
		/// empty Description and all three lists null or empty, the method returns null. With no
		/// Description and two label mappings, for example, it returns a table holding only a
		/// LabelMappingList with two children. Wrappers are always written in raster, label, string
		/// order, and an empty wrapper read from a file is not written back.
		/// </summary>
		internal XmlElement CreateXmlElement(XmlDocument xmlDoc) {
			System.Xml.XmlElement xmlMappingTable = null;
			if (!string.IsNullOrEmpty(Description)) {
				xmlMappingTable = xmlDoc.CreateElement("MappingTable");
				xmlMappingTable.SetAttribute("Description", Description);
			}
			if (RasterMappingList != null && RasterMappingList.Count>0) {
				if (xmlMappingTable == null) {
					xmlMappingTable = xmlDoc.CreateElement("MappingTable");
				}
				System.Xml.XmlElement xmlRasterMappingList = xmlDoc.CreateElement("RasterMappingList");
				foreach (MappingMappingTableRasterMapping rasterMapping in RasterMappingList) {
					xmlRasterMappingList.AppendChild(rasterMapping.CreateXmlElement(xmlDoc));
				}
				xmlMappingTable.AppendChild(xmlRasterMappingList);
			}
			if (LabelMappingList != null && LabelMappingList.Count>0) {
				if (xmlMappingTable == null) {
					xmlMappingTable = xmlDoc.CreateElement("MappingTable");
				}
				System.Xml.XmlElement xmlLabelMappingList = xmlDoc.CreateElement("LabelMappingList");
				foreach (MappingMappingTableLabelMapping labelMapping in LabelMappingList) {
					xmlLabelMappingList.AppendChild(labelMapping.CreateXmlElement(xmlDoc));
				}
				xmlMappingTable.AppendChild(xmlLabelMappingList);
			}
			if (StringMappingList != null && StringMappingList.Count>0) {
				if (xmlMappingTable == null) {
					xmlMappingTable = xmlDoc.CreateElement("MappingTable");
				}
				System.Xml.XmlElement xmlStringMappingList = xmlDoc.CreateElement("StringMappingList");
				foreach (MappingMappingTableStringMappingGroup stringMappingGroup in StringMappingList) {
					xmlStringMappingList.AppendChild(stringMappingGroup.CreateXmlElement(xmlDoc));
				}
				xmlMappingTable.AppendChild(xmlStringMappingList);
			}
			return xmlMappingTable;
		}
    }
}
