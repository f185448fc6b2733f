/*
 * Builds an error-severity message, code 22 under main module 6 and submodule 1803, with
 * DialogFormat.None and no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_RESETDD_NOTPOSSIBLE : BaseMessage
	{
		public IDS_RESETDD_NOTPOSSIBLE()
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 22;
			base.DialogFormat = DialogFormat.None;
		}
	}
}
