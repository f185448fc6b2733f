/*
 * Error message 69 of the Platform Management module (main number 6, submodule 1803), shown with
 * an OK dialog and taking no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ErrorSeveralObjectsDropped : BaseMessage
	{
		public ErrorSeveralObjectsDropped() : base(Severity.Error)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 69;
			DialogFormat = DialogFormat.OK;
		}
	}
}
