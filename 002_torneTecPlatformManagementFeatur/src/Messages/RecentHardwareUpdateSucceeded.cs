/*
 * Builds an information-severity message, code 18 under main module 6 and submodule 1803,
 * combining the Exception and MessageBox dialog flags, with no parameters attached.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class RecentHardwareUpdateSucceeded : BaseMessage
	{
		public RecentHardwareUpdateSucceeded()
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 18;
			base.DialogFormat = DialogFormat.Exception | DialogFormat.MessageBox;
		}
	}
}
