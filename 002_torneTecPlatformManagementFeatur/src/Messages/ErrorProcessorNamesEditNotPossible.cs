/*
 * Error message 85 of the Platform Management module (main number 6, submodule 1803), shown with
 * an OK dialog and taking no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ErrorProcessorNamesEditNotPossible : BaseMessage
	{
		public ErrorProcessorNamesEditNotPossible() : base(Severity.Error)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 85;
			DialogFormat = DialogFormat.OK;
		}
	}
}
