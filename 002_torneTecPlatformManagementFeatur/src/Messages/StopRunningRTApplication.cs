/*
 * Builds a warning-severity message, code 32 under module 6 and submodule 1803, combining the
 * MessageBox and YesNo dialog flags, with two string parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class StopRunningRTApplication : BaseMessage
	{
		public StopRunningRTApplication(string fullRTApplicationPath, string platformName)
			: base(Severity.Warning)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 32;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.YesNo;
			// The application path is added before the platform name, so it becomes the first
			// parameter and the name the second.
			base.AddParameter(fullRTApplicationPath);
			base.AddParameter(platformName);
		}
	}
}
