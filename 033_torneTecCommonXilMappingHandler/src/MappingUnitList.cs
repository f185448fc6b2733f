/*
 * Reads a UnitList element into separate lists of units and physical dimensions plus its
 * Description, and writes them back as a new UnitList element. Each child is parsed and written by
 * its own type. The source element is emptied once reading is done.
 */
namespace torneTec.Common.XilMappingHandler
{
    using System.Xml;

    internal class MappingUnitList
    {
        /// <summary>
        /// Null until the first Unit child is read.
        /// </summary>
        internal System.Collections.Generic.List<MappingUnitListUnit> Unit;

        internal System.Collections.Generic.List<MappingUnitListPhysicalDimension> PhysicalDimension;

        internal string Description;

        /// <remarks/>
        public MappingUnitList()
        {
        }

        /// <remarks/>
        public MappingUnitList(XmlElement xmlUnitList)
        {
            Description = xmlUnitList.GetAttribute("Description");
            foreach (XmlNode node in xmlUnitList.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    // The continue inside the switch moves on to the next child node; elements
                    // with any other name are skipped and are then lost to RemoveAll.
                    switch (node.Name)
                    {
                        case "Unit":
                            if (Unit == null)
                            {
                                Unit = new System.Collections.Generic.List<MappingUnitListUnit>();
                            }
                            Unit.Add(new MappingUnitListUnit(node as XmlElement));
                            continue;
                        case "PhysicalDimension":
                            if (PhysicalDimension == null)
                            {
                                PhysicalDimension = new System.Collections.Generic.List<MappingUnitListPhysicalDimension>();
                            }
                            PhysicalDimension.Add(new MappingUnitListPhysicalDimension(node as XmlElement));
                            continue;
                    }
                }
            }
            // Must follow the loop, because it removes the source's children and attributes,
            // including Description.
            xmlUnitList.RemoveAll();
        }

        internal XmlElement CreateXmlElement(XmlDocument xmlDoc)
        {
            XmlElement xmlElement = xmlDoc.CreateElement("UnitList");
            //If description is not set CreateAttribute will add an empty attribute which seems unwanted
            if (!string.IsNullOrEmpty(Description))
            {
                xmlElement.SetAttribute("Description", Description);
            }
            // Units are written before physical dimensions whatever the input order: children
            // Unit, PhysicalDimension, Unit come out as Unit, Unit, PhysicalDimension.
            if (Unit != null)
            {
                foreach (MappingUnitListUnit unit in Unit)
                {
                    xmlElement.AppendChild(unit.CreateXmlElement(xmlDoc));
                }
            }
            // When no PhysicalDimension child was read, this list is still null and nothing is
            // appended.
            if (PhysicalDimension != null)
            {
                foreach (MappingUnitListPhysicalDimension physDim in PhysicalDimension)
                {
                    xmlElement.AppendChild(physDim.CreateXmlElement(xmlDoc));
                }
            }

            return xmlElement;
        }
    }
}
