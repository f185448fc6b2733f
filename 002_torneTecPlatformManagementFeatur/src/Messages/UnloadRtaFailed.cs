/*
 * Error message 83 of the Platform Management module (main number 6, submodule 1803), shown with
 * an OK dialog, no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class UnloadRtaFailed : BaseMessage
	{
		public UnloadRtaFailed() : base(Severity.Error)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 83;
			DialogFormat = DialogFormat.OK;
		}
	}
}
