/*
 * Builds an error-severity message, code 49 under main module 6 and submodule 1803, with
 * DialogFormat.None and no parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ErrorRemoveMeasurement : BaseMessage
	{
		public ErrorRemoveMeasurement()
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 49;
			base.DialogFormat = DialogFormat.None;
		}
	}
}
