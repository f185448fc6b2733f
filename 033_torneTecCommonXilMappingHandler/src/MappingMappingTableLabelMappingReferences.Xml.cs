/*
 * Reads and writes a TestbenchLabelReference element with its LabelId, PortId and at most one
 * source child, which is FromSimple, FromMap or FromCurve. The map and curve variants extend
 * ElementExtractionInfo: the base reads and writes the content they share with FromSimple, and
 * each variant adds an optional Axis attribute whose presence is tracked by AxisSpecified. Parsing
 * maps the child's element name to a typed Item, and writing maps Item's runtime type back to that
 * element name.
 */
namespace torneTec.Common.XilMappingHandler
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    internal partial class MappingMappingTableLabelMappingTestbenchLabelReference
    {
        public MappingMappingTableLabelMappingTestbenchLabelReference()
        {

        }

        /// <summary>
        /// Reads LabelId and PortId, then looks for a source child. Each FromSimple, FromMap or
        /// FromCurve match replaces Item, so with several present only the last in document order
        /// is kept; other child names leave Item unchanged.
        /// </summary>
        public MappingMappingTableLabelMappingTestbenchLabelReference(XmlElement xmlTestbenchLabelReference)
        {
            LabelId = xmlTestbenchLabelReference.GetAttribute("LabelId");
            PortId = xmlTestbenchLabelReference.GetAttribute("PortId");
            foreach (XmlNode node in xmlTestbenchLabelReference.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    XmlElement element = (XmlElement)node;
                    switch (element.Name)
                    {
                        case "FromSimple":
                            Item = new ElementExtractionInfo(element);
                            continue;
                        case "FromMap":
                            Item = new MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap(element);
                            continue;
                        case "FromCurve":
                            Item = new MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve(element);
                            continue;

                    }
                }
            }
        }
        internal XmlElement CreateXmlElement(XmlDocument xmlDoc)
        {
            XmlElement xmlTestbenchLabelReference = xmlDoc.CreateElement("TestbenchLabelReference");
            // LabelId and PortId are always written, as empty attributes when the source lacked
            // them.
            xmlTestbenchLabelReference.SetAttribute("LabelId", LabelId);
            xmlTestbenchLabelReference.SetAttribute("PortId", PortId);
            if (Item != null)
            {
                XmlElement xmlSub = null;
                // FromMap and FromCurve are tested before ElementExtractionInfo because both
                // derive from it; testing the base type first would write them as FromSimple and
                // drop their Axis attribute.
                MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap fromMap = Item as MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap;
                if (fromMap != null)
                {
                    xmlSub = fromMap.CreateXmlElement(xmlDoc);
                }
                else
                {
                    MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve fromCurve = Item as MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve;
                    if (fromCurve != null)
                    {
                        xmlSub = fromCurve.CreateXmlElement(xmlDoc);
                    }
                    else
                    {
                        ElementExtractionInfo fromSimple = Item as ElementExtractionInfo;

                        if (fromSimple != null)
                        {
                            xmlSub = fromSimple.CreateXmlElement(xmlDoc, "FromSimple");
                        }
                    }
                }
                // Stays null only when Item is some other ElementExtractionInfo subtype, and the
                // reference is then written without a child element.
                if (xmlSub != null)
                {
                    xmlTestbenchLabelReference.AppendChild(xmlSub);
                }
            }

            return xmlTestbenchLabelReference;
        }
    }

    internal partial class MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve : ElementExtractionInfo
    {
        public MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve()
        {

        }

        /// <summary>
        /// The base constructor reads the content shared with FromSimple, and only Axis is added
        /// here. In this overload Enum.TryParse is case-sensitive, so an empty or unmatched value
        /// leaves AxisSpecified false and Axis at its default.
        /// </summary>
        public MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve(XmlElement xmlElement) : base(xmlElement)
        {
            string axis = xmlElement.GetAttribute("Axis");
            CurveAxisType curveAxis;
            if (!string.IsNullOrEmpty(axis) && Enum.TryParse(axis, out curveAxis))
            {
                Axis = curveAxis;
                AxisSpecified = true;
            }
        }
        internal XmlElement CreateXmlElement(XmlDocument xmlDoc)
        {
            // Builds the shared content under the FromCurve name, then appends Axis only when it
            // was parsed, so an unreadable Axis is not written back.
            XmlElement xml = base.CreateXmlElement(xmlDoc, "FromCurve");
            if (AxisSpecified)
            {
                xml.SetAttribute("Axis", Axis.ToString());
            }
            return xml;
        }
    }

    internal partial class MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap : ElementExtractionInfo
    {
        public MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap()
        {

        }

        public MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap(XmlElement xmlElement) : base(xmlElement)
        {
            string axis = xmlElement.GetAttribute("Axis");
            MapAxisType mapAxis;
            // Same rule as for curves, with MapAxisType values.
            if (!string.IsNullOrEmpty(axis) && Enum.TryParse(axis, out mapAxis))
            {
                Axis = mapAxis;
                AxisSpecified = true;
            }
        }

        internal XmlElement CreateXmlElement(XmlDocument xmlDoc)
        {
            // The name passed to the base sets the output tag, so this element is written as
            // FromMap.
            XmlElement xml = base.CreateXmlElement(xmlDoc, "FromMap");
            if (AxisSpecified)
            {
                xml.SetAttribute("Axis", Axis.ToString());
            }
            return xml;
        }
    }

    internal partial class MappingMappingTableLabelMappingFrameworkLabelReference
    {

    }

    internal partial class MappingMappingTableLabelMappingConversionReference
    {
    }
}
