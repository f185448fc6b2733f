/*
 * Builds an error-severity message, code 39 under main module 6 and submodule 1803, with
 * DialogFormat.None and no parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class FirmwareUpdateFailed : BaseMessage
	{
		public FirmwareUpdateFailed()
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 39;
			base.DialogFormat = DialogFormat.None;
		}
	}
}
