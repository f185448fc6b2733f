/*
 * Builds a warning-severity message, code 37 under module 6 and submodule 1803, with
 * DialogFormat.None and the platform name as its one parameter.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class WarningApplicationRunning:BaseMessage
	{
		public WarningApplicationRunning(string platformName)
			: base(Severity.Warning)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 37;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(platformName);

		}
	}
}
