/*
 * Critical-severity message 87 of the Platform Management module (main number 6, submodule 1803),
 * shown with a Yes/No/Cancel dialog; the platforms string is its one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class QuestDisconnectWhenContinue : BaseMessage
	{
		public QuestDisconnectWhenContinue(string platforms) : base(Severity.Critical)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 87;
			DialogFormat = DialogFormat.YesNoCancel;
			AddParameter(platforms);
		}
	}
}
