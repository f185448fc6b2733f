/*
 * Error codes with consecutive negative values, so each one reads as a failing HRESULT.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VDConverterManager
{
	[Guid("41ADDE3F-B55F-40AD-A7E3-FA3BF2E6FC32")]
	public enum DSVDConverterManagerInterfaceErrorConstants
	{
		DSVDCMEC_E_UNKOWN = -2147220992,
		DSVDCMEC_E_NOTFOUND = -2147220991,
		DSVDCMEC_E_NOTUNIQUE = -2147220990,
		DSVDCMEC_E_NOFILTER = -2147220989
	}
}
