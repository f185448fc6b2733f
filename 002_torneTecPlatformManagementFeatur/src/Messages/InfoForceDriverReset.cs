/*
 * Information message 73 of the Platform Management module (main number 6, submodule 1803), shown
 * with a Retry/Cancel dialog, no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class InfoForceDriverReset : BaseMessage
	{
		public InfoForceDriverReset() : base(Severity.Information)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 73;
			DialogFormat = DialogFormat.RetryCancel;
		}
	}
}
