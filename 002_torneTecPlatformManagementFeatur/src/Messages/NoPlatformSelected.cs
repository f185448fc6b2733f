/*
 * Error message 70 of the Platform Management module (main number 6, submodule 1803), shown with
 * an OK dialog, no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class NoPlatformSelected : BaseMessage
	{
		public NoPlatformSelected() : base(Severity.Error)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 70;
			DialogFormat = DialogFormat.OK;
		}
	}
}
