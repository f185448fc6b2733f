/*
 * A single info option constant, None, with value 0.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VDConverterManager
{
	[Guid("E23EC957-BEBE-4207-9E09-E63B3B2D6E28")]
	public enum CMInfoOptionsConstants
	{
		cmiocNone
	}
}
