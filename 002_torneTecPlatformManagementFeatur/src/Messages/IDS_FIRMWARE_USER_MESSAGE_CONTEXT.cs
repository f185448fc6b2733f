/*
 * Information message 71 of the Platform Management module (main number 6, submodule 1803), shown
 * with an OK dialog and taking no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_FIRMWARE_USER_MESSAGE_CONTEXT : BaseMessage
	{
		public IDS_FIRMWARE_USER_MESSAGE_CONTEXT() : base(Severity.Information)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 71;
			DialogFormat = DialogFormat.OK;
		}
	}
}
