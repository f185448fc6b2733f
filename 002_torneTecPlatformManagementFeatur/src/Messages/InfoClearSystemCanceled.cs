/*
 * Information message 76 of the Platform Management module (main number 6, submodule 1803), shown
 * with a Retry/Cancel dialog and taking no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class InfoClearSystemCanceled : BaseMessage
	{
		public InfoClearSystemCanceled() : base(Severity.Information)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 76;
			DialogFormat = DialogFormat.RetryCancel;
		}
	}
}
