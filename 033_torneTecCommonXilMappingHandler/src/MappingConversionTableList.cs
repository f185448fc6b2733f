/*
 * Turns a ConversionTableList element into a Description and a list of conversion tables and back.
 * Parsing and writing of each single table is left to MappingConversionTableListConversionTable.
 */
namespace torneTec.Common.XilMappingHandler
{
    using System.Xml;

    internal class MappingConversionTableList
    {
        internal System.Collections.Generic.List<MappingConversionTableListConversionTable> ConversionTable;

        internal string Description;

        /// <remarks/>
        public MappingConversionTableList()
        {
        }

        /// <remarks/>
        public MappingConversionTableList(XmlElement xmlConversionTableList)
        {
            Description = xmlConversionTableList.GetAttribute("Description");
            foreach (XmlNode node in xmlConversionTableList.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element && node.Name == "ConversionTable")
                {
                    // The list is created on the first match, so it stays null when there are no
                    // ConversionTable children, and the written element then has none.
                    if (ConversionTable == null)
                    {
                        ConversionTable = new System.Collections.Generic.List<MappingConversionTableListConversionTable>();
                    }
                    ConversionTable.Add(new MappingConversionTableListConversionTable(node as XmlElement));
                }
            }
            // Runs after the loop so every child has been read first; it empties both the children
            // and the attributes of the source element.
            xmlConversionTableList.RemoveAll();
        }

        internal XmlElement CreateXmlElement(XmlDocument xmlDoc)
        {
            XmlElement xmlElement = xmlDoc.CreateElement("ConversionTableList");
            if (!string.IsNullOrEmpty(Description))
            {
                xmlElement.SetAttribute("Description", Description);
            }
            if (ConversionTable != null)
            {
                foreach (MappingConversionTableListConversionTable conversionTable in ConversionTable)
                {
                    // Tables are written in the order they were read.
                    xmlElement.AppendChild(conversionTable.CreateXmlElement(xmlDoc));
                }
            }

            return xmlElement;
        }
    }
}
