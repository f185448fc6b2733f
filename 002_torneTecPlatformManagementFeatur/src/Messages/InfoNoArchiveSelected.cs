/*
 * Information message 91 of the Platform Management module (main number 6, submodule 1803), shown
 * with an OK dialog, no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class InfoNoArchiveSelected : BaseMessage
	{
		public InfoNoArchiveSelected() : base(Severity.Information)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 91;
			DialogFormat = DialogFormat.OK;
		}
	}
}
