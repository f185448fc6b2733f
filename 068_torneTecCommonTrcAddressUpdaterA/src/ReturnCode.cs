/*
 * Exit codes Main returns; zero means success, others name the failing stage.
 */
namespace torneTec.Common.TrcAddressUpdaterApplication
{
	public static class ReturnCode
	{
		public const int Success = 0;
		public const int ParametersInvalid = 1;
		public const int ErrorInApplication = 2;
		public const int AddressError = 3;
	}
}
