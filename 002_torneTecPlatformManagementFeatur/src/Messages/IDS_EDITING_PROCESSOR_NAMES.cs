/*
 * Warning message 89 of the Platform Management module (main number 6, submodule 1803), shown with
 * a Yes/No/Cancel dialog and taking no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_EDITING_PROCESSOR_NAMES : BaseMessage
	{
		public IDS_EDITING_PROCESSOR_NAMES() : base(Severity.Warning)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 89;
			DialogFormat = DialogFormat.YesNoCancel;
		}
	}
}
