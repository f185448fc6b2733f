/*
 * Builds a warning-severity message, code 47 under module 6 and submodule 1803, combining the
 * MessageBox and OKCancel dialog flags, with the platform name as parameter.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class WarningDeactivateUnassign : BaseMessage
	{
		public WarningDeactivateUnassign(string platformName)
			: base(Severity.Warning)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 47;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.OKCancel;
			base.AddParameter(platformName);
		}
	}
}
