/*
 * Builds a warning-severity message, code 33 under main module 6 and submodule 1803, combining the
 * MessageBox and YesNo dialog flags, with no parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class StopRunningRTApplicationOnMP : BaseMessage
	{
		public StopRunningRTApplicationOnMP()
			: base(Severity.Warning)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 33;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.YesNo;
		}
	}
}
