/*
 * Contract for version-specific parsers that turn a loaded SMI XML document into an SmiParseInfo.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader
{
	using Foundation;

	internal interface ISmiBaseParser
	{
		SmiParseInfo LoadSmiStructure(SmiXmlDocument smiXmlDocument);
	}
}
