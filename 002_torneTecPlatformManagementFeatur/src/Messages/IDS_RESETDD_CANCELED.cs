/*
 * Builds an information-severity message, code 25 under main module 6 and submodule 1803,
 * combining the Exception and MessageBox dialog flags, with no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_RESETDD_CANCELED : BaseMessage
	{
		public IDS_RESETDD_CANCELED()
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 25;
			base.DialogFormat = DialogFormat.Exception | DialogFormat.MessageBox;
		}
	}
}
