/*
 * Error message 75 of the Platform Management module (main number 6, submodule 1803), shown with
 * an OK dialog and taking no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_FIRMWARE_START_ACTIVITY_FAILED : BaseMessage
	{
		public IDS_FIRMWARE_START_ACTIVITY_FAILED() : base(Severity.Error)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 75;
			DialogFormat = DialogFormat.OK;
		}
	}
}
