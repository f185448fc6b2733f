/*
 * Reads and writes one TestbenchLabelList section: a PortId, an optional Description and its
 * TestbenchLabel entries, each handled by its own class.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.Common.XilMappingHandler {
    internal class MappingTestbenchLabelList {
        
        internal List<MappingTestbenchLabelListTestbenchLabel> TestbenchLabel;

        internal string PortId;
        
        internal string Description;

        internal MappingTestbenchLabelList() { }
		/// <summary>
		/// Missing PortId or Description attributes read as empty strings, which CreateXmlElement
		/// omits. TestbenchLabel stays null when no TestbenchLabel child exists.
		/// </summary>
		internal MappingTestbenchLabelList(XmlElement xmlTestbenchLabelList) {
			Description = xmlTestbenchLabelList.GetAttribute("Description");
			PortId = xmlTestbenchLabelList.GetAttribute("PortId");
			foreach (XmlNode node in xmlTestbenchLabelList.ChildNodes) {
				if (node.NodeType == XmlNodeType.Element && node.Name == "TestbenchLabel") {
					if (this.TestbenchLabel == null) {
						TestbenchLabel = new List<MappingTestbenchLabelListTestbenchLabel>();
					}
					this.TestbenchLabel.Add(new MappingTestbenchLabelListTestbenchLabel(node as XmlElement));
				}
			}
			// Empties the source element's children and attributes after copying.
			xmlTestbenchLabelList.RemoveAll();
		}
		/// <summary>
		/// PortId is written before Description. A null label list gives an empty element, though
		/// Mapping only calls this for lists with at least one label.
		/// </summary>
		internal XmlElement CreateXmlElement(XmlDocument xmlDoc) {
			System.Xml.XmlElement xmlTestbenchLabelList = xmlDoc.CreateElement("TestbenchLabelList");
			if (!string.IsNullOrEmpty(PortId)) {
				xmlTestbenchLabelList.SetAttribute("PortId", PortId);
			}
			if (!string.IsNullOrEmpty(Description)) {
				xmlTestbenchLabelList.SetAttribute("Description", Description);
			}
			if (TestbenchLabel != null) {
				foreach (MappingTestbenchLabelListTestbenchLabel testbenchLabel in TestbenchLabel) {
					xmlTestbenchLabelList.AppendChild(testbenchLabel.CreateXmlElement(xmlDoc));
				}
			}
			return xmlTestbenchLabelList;
		}
    }
}
