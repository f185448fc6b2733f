/*
 * Error-handling choices as named constants, numbered 0 to 2 in declaration order.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VDConverterManager
{
	[Guid("C35EFBE4-5176-4314-A9BB-9FD3F4E09288")]
	public enum CMErrorOptionsConstants
	{
		cmeocNone,
		cmeocBreakOnFirst,
		cmeocWriteReadOnlyFiles
	}
}
