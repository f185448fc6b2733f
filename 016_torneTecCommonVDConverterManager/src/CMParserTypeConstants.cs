/*
 * Parser kinds None, Export, Import and Insert, valued 0 through 3.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VDConverterManager
{
	[Guid("FF5D8785-25F8-46B7-9B47-AE0B7B5514BC")]
	public enum CMParserTypeConstants
	{
		cmptcNone,
		cmptcExport,
		cmptcImport,
		cmptcInsert
	}
}
