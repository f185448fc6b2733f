/*
 * Builds a warning-severity message, code 50 under main module 6 and submodule 1803, combining the
 * MessageBox and OKCancel dialog flags, with no parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class WarningRemoveUnassign : BaseMessage
	{
		public WarningRemoveUnassign( )
			: base(Severity.Warning)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 50;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.OKCancel;
		}
	}
}
