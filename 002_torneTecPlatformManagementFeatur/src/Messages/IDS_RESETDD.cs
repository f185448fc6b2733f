/*
 * Builds a warning-severity message, code 24 under main module 6 and submodule 1803, combining the
 * MessageBox and YesNo dialog flags, with no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_RESETDD : BaseMessage
	{
		public IDS_RESETDD()
			: base(Severity.Warning)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 24;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.YesNo;
		}
	}
}
