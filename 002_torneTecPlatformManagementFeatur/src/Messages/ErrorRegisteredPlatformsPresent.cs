/*
 * Builds an error-severity message, code 55 under main module 6 and submodule 1803, with
 * DialogFormat.None and no parameters attached.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ErrorRegisteredPlatformsPresent : BaseMessage
	{
		public ErrorRegisteredPlatformsPresent()
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 55;
			base.DialogFormat = DialogFormat.None;
		}
	}
}
