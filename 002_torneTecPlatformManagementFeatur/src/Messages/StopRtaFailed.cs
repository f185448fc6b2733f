/*
 * Error message 82 of the Platform Management module (main number 6, submodule 1803), shown with
 * an OK dialog, no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class StopRtaFailed : BaseMessage
	{
		public StopRtaFailed() : base(Severity.Error)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 82;
			DialogFormat = DialogFormat.OK;
		}
	}
}
