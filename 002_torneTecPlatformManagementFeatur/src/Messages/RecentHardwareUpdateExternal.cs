/*
 * Builds a message with Severity.Yes, code 21 under main module 6 and submodule 1803, combining
 * the MessageBox and YesNo dialog flags, with no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class RecentHardwareUpdateExternal : BaseMessage
	{
		public RecentHardwareUpdateExternal()
			: base(Severity.Yes)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 21;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.YesNo;
		}
	}
}
