/*
 * Reads and writes one FrameworkLabelList section: its optional Description and the FrameworkLabel
 * entries, each parsed and written by its own class. Mapping calls the XML constructor while
 * loading and CreateXmlElement while saving, and skips lists with no labels.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.Common.XilMappingHandler {
    internal class MappingFrameworkLabelList {
        internal List<MappingFrameworkLabelListFrameworkLabel> FrameworkLabel;

        internal string Description;

        internal MappingFrameworkLabelList() { }

		/// <summary>
		/// The list is created before the loop, so a section without FrameworkLabel children yields
		/// an empty list rather than null; other child elements are ignored.
		/// </summary>
		internal MappingFrameworkLabelList(XmlElement xmlFrameworkLabelList) {
			this.Description = xmlFrameworkLabelList.GetAttribute("Description");
			this.FrameworkLabel = new List<MappingFrameworkLabelListFrameworkLabel>();
			foreach (XmlNode node in xmlFrameworkLabelList.ChildNodes) {
				if (node.NodeType == XmlNodeType.Element && node.Name == "FrameworkLabel") {
					if (this.FrameworkLabel == null) {
						this.FrameworkLabel = new List<MappingFrameworkLabelListFrameworkLabel>();
					}
					this.FrameworkLabel.Add(new MappingFrameworkLabelListFrameworkLabel((XmlElement)node));
				}
			}
			// Empties the source element's children and attributes once they are copied.
			xmlFrameworkLabelList.RemoveAll();
		}

		internal XmlElement CreateXmlElement(XmlDocument xmlDoc) {
			System.Xml.XmlElement xmlFrameworkLabelList = xmlDoc.CreateElement("FrameworkLabelList");
			if (!string.IsNullOrEmpty(Description)) {
				xmlFrameworkLabelList.SetAttribute("Description", Description);
			}
			// A null list, possible for an instance built with the parameterless constructor,
			// gives an element with no children.
			if (this.FrameworkLabel != null) {
				foreach (MappingFrameworkLabelListFrameworkLabel frameworkLabel in this.FrameworkLabel) {
					xmlFrameworkLabelList.AppendChild(frameworkLabel.CreateXmlElement(xmlDoc));
				}
			}
			return xmlFrameworkLabelList;
		}
    }
}
