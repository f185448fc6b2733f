/*
 * Contract for objects that write themselves to an XmlWriter, either as attributes, as child
 * elements or whole, and read themselves from an XmlReader.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
	using System.Xml;

	public interface IXmlFormat
	{
		void WriteAttributesAsXml(XmlWriter xmlWriter);
		void WriteElementsAsXml(XmlWriter xmlWriter);
		void WriteAsXml(XmlWriter xmlWriter);
		void ReadFromXml(XmlReader xmlReader);
	}
}
