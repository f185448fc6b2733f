/*
 * Formats an SMI 1.1 file reference can declare. XmlSerializer maps them by member name within the
 * reader's namespace, so renaming a member changes which XML value it accepts, while reordering
 * changes nothing.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=Constants.XML_NAMESPACE)]
	public enum FileFormatEnum {
		
		/// <remarks/>
		AsamA2l,
		
		/// <remarks/>
		CHeaderFile,
		
		/// <remarks/>
		CSourceFile,
		
		/// <remarks/>
		TornetecSdf,
		
		/// <remarks/>
		Library,
		
		/// <remarks/>
		ObjectFile,
		
		/// <remarks/>
		Unspecified,
		
		/// <remarks/>
		Win32Dll,
		
		/// <remarks/>
		Win64Dll,
	}
}
