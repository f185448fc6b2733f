/*
 * Error message 74 of the Platform Management module (main number 6, submodule 1803), shown with a
 * Retry/Cancel dialog and taking no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ErrorOtherApplicationsDetected : BaseMessage
	{
		public ErrorOtherApplicationsDetected() : base(Severity.Error)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 74;
			DialogFormat = DialogFormat.RetryCancel;
		}
	}
}
