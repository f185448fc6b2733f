namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
	using System.Xml.Serialization;

	/// <summary>
	/// Names must exist in SmiBaseType, because Enum.Parse converts by name.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=Constants.XML_NAMESPACE)]
	public enum BaseTypeEnum {
		
		/// <remarks/>
		boolean,
		
		/// <remarks/>
		float32,
		
		/// <remarks/>
		float64,
		
		/// <remarks/>
		sint16,
		
		/// <remarks/>
		sint32,
		
		/// <remarks/>
		sint8,
		
		/// <remarks/>
		uint16,
		
		/// <remarks/>
		uint32,
		
		/// <remarks/>
		uint8,
	}
}
