/*
 * Two global option constants: None is 0 and Preview is 1.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VDConverterManager
{
	[Guid("9A29BF1C-12F3-4DB5-994F-56A2CE757359")]
	public enum CMGlobalOptionsConstants
	{
		cmgocNone,
		cmgocPreview
	}
}
