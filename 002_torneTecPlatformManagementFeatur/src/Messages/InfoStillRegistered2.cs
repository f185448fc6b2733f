/*
 * Builds an information-severity message, code 53 under main module 6 and submodule 1803, with
 * DialogFormat.None and no parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class InfoStillRegistered2 : BaseMessage
	{
		public InfoStillRegistered2()
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 53;
			base.DialogFormat = DialogFormat.None;
		}
	}
}
