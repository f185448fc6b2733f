/*
 * Information message 72 of the Platform Management module (main number 6, submodule 1803), shown
 * with an OK dialog and taking no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_FIRMWARE_ARCHIVE_LOAD_MESSAGE : BaseMessage
	{
		public IDS_FIRMWARE_ARCHIVE_LOAD_MESSAGE() : base(Severity.Information)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 72;
			DialogFormat = DialogFormat.OK;
		}
	}
}
