/*
 * Builds an error-severity message, code 58 under main module 6 and submodule 1803, with
 * DialogFormat.None and no parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ErrorSomePlatformsOnline : BaseMessage
	{
		public ErrorSomePlatformsOnline()
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 58;
			base.DialogFormat = DialogFormat.None;
		}
	}
}
