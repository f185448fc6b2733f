/*
 * Address modes of an SMI 1.1 variable, mapped by XmlSerializer to XML values by member name
 * within the reader's namespace.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=Constants.XML_NAMESPACE)]
	public enum AddressModeEnum {
		
		/// <remarks/>
		Direct,
		
		/// <remarks/>
		Indirect,
		
		/// <remarks/>
		Indirect16,
		
		/// <remarks/>
		Indirect32,
	}
}
