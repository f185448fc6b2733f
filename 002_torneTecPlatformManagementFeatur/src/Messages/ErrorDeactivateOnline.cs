/*
 * Builds an error-severity message, code 45 under module 6 and submodule 1803, with
 * DialogFormat.None and the platform name as its one parameter.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ErrorDeactivateOnline : BaseMessage
	{
		public ErrorDeactivateOnline(string platformName)
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 45;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(platformName);
		}
	}
}
