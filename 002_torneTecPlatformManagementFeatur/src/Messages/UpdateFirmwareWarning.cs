/*
 * Builds a warning-severity message, code 30 under main module 6 and submodule 1803, combining the
 * MessageBox and YesNo dialog flags, with no parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class UpdateFirmwareWarning : BaseMessage
	{
		public UpdateFirmwareWarning()
			: base(Severity.Warning)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 30;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.YesNo;
		}
	}
}
