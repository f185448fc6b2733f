/*
 * Builds a message with Severity.Yes, code 40 under module 6 and submodule 1803, combining the
 * MessageBox and YesNo dialog flags, with the platforms string as parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{

	public class QuestDisconnectOnRefresh : BaseMessage
	{
		public QuestDisconnectOnRefresh(string platforms)
			: base(Severity.Yes)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 40;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.YesNo;
			base.AddParameter(platforms);
		}
	}
}
