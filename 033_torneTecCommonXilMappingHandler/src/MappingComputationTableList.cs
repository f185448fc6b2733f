/*
 * Converts a ComputationTableList XML element into an in-memory list of computation table entries
 * and back. The XmlElement constructor copies the Description attribute and the three dimension id
 * attributes of each ComputationTable child, then empties the source element. CreateXmlElement
 * later builds a new element in the given document from those fields alone.
 */
namespace torneTec.Common.XilMappingHandler
{
    using System.Xml;

    /// <summary>
    /// Like the unit and conversion lists, Description is read and written back, so it is
    /// kept on a round trip.
    /// </summary>
    internal class MappingComputationTableList
    {
        /// <summary>
        /// Stays null when the source had no ComputationTable children, and CreateXmlElement then
        /// writes no child elements.
        /// </summary>
        internal System.Collections.Generic.List<MappingComputationTableListComputationTable> ComputationTable;

        internal string Description;

        /// <remarks/>
        public MappingComputationTableList()
        {
        }

        /// <remarks/>
        public MappingComputationTableList(XmlElement xmlComputationTableList)
        {
            // GetAttribute yields an empty string when the attribute is absent, and
            // CreateXmlElement omits an empty Description, so absent and empty come back the same
            // way.
            Description = xmlComputationTableList.GetAttribute("Description");
            foreach (XmlNode node in xmlComputationTableList.ChildNodes)
            {
                // Child elements with any other name are not stored, so once RemoveAll has run
                // they are not written back.
                if (node.NodeType == XmlNodeType.Element && node.Name == "ComputationTable")
                {
                    XmlElement element = node as XmlElement;
                    if (element != null)
                    {
                        if (ComputationTable == null)
                        {
                            ComputationTable = new System.Collections.Generic.List<MappingComputationTableListComputationTable>();
                        }
                        ComputationTable.Add(new MappingComputationTableListComputationTable
                        {
                            Factor1QuotientPhysicalDimensionId = element.GetAttribute("Factor1QuotientPhysicalDimensionId"),
                            Factor2DivisorPhysicalDimensionId = element.GetAttribute("Factor2DivisorPhysicalDimensionId"),
                            ProductDividendPhysicalDimensionId = element.GetAttribute("ProductDividendPhysicalDimensionId")
                        });
                    }
                }
            }
            // Clears all children and attributes of the source element only after every value has
            // been copied; moving this before the loop would leave nothing to read.
            xmlComputationTableList.RemoveAll();

        }

        internal XmlElement CreateXmlElement(XmlDocument xmlDoc)
        {
            XmlElement xmlElement = xmlDoc.CreateElement("ComputationTableList");
            if (!string.IsNullOrEmpty(Description))
            {
                xmlElement.SetAttribute("Description", Description);
            }

            if (ComputationTable != null)
            {
                foreach (MappingComputationTableListComputationTable cpt in ComputationTable)
                {
                    XmlElement xmlSubElement = xmlDoc.CreateElement("ComputationTable");
                    // Dimension ids that were missing in the source were read as empty strings, so
                    // they come back as present but empty attributes.
                    xmlSubElement.SetAttribute("Factor1QuotientPhysicalDimensionId", cpt.Factor1QuotientPhysicalDimensionId);
                    xmlSubElement.SetAttribute("Factor2DivisorPhysicalDimensionId", cpt.Factor2DivisorPhysicalDimensionId);
                    xmlSubElement.SetAttribute("ProductDividendPhysicalDimensionId", cpt.ProductDividendPhysicalDimensionId);
                    xmlElement.AppendChild(xmlSubElement);
                }
            }
            return xmlElement;
        }
    }
}
