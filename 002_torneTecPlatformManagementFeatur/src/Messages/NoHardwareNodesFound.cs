/*
 * Information message 96 of the Platform Management module (main number 6, submodule 1803), shown
 * with an OK dialog, no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class NoHardwareNodesFound : BaseMessage
	{
		public NoHardwareNodesFound() : base(Severity.Information)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 96;
			DialogFormat = DialogFormat.OK;
		}
	}
}
