/*
 * Keeps an ordered list of unsigned array sizes and round-trips it through XML as a flat run of
 * ArraySize elements, one number each, with no wrapping element; the base class writes and reads
 * its own part first, so these elements always follow it.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    // SMI-PKG
    using DefaultNs = V11;

    public class ArrayDefinitionType : SmiObject
    {
        public ArrayDefinitionType()
            : base()
        {
        }

        public ArrayDefinitionType(ISmiObjectBase parent)
            : base(parent)
        {
        }

        // fields
        private IList<uint> _arraySizes;

        // accessor methods
        public IList<uint> ArraySizes
        {
            get
            {
                if (_arraySizes == null)
                    _arraySizes = new List<uint>();
                return _arraySizes;
            }
        }

        // methods
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (ArraySizes.Count > 0)
            {
                IEnumerator valuesEnumerator = ArraySizes.GetEnumerator();
                while (valuesEnumerator.MoveNext())
                {
                    uint current = (uint)valuesEnumerator.Current;
                    xmlWriter.WriteStartElement("ArraySize", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteValue(current);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ArraySize")
            {
                xmlReader.Read();
                // Read has stepped into the element's text; the decimal is cast to uint, which
                // drops any fraction and throws OverflowException for negative or too-large
                // values, so "7.9" becomes 7 and "-1" fails.
                uint current = (uint)xmlReader.ReadContentAsDecimal();
                ArraySizes.Add(current);
                // Steps past the closing ArraySize tag so the loop can test the next sibling.
                xmlReader.Read();
            }
        }
    } // class ArrayDefinitionType
} // namespace
