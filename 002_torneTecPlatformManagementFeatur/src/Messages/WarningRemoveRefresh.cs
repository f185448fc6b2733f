/*
 * Builds a warning-severity message, code 51 under module 6 and submodule 1803, combining the
 * MessageBox and OKCancel dialog flags, with the platform name as parameter.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class WarningRemoveRefresh : BaseMessage
	{
		public WarningRemoveRefresh(string platformName)
			: base(Severity.Warning)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 51;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.OKCancel;
			base.AddParameter(platformName);
		}
	}
}
