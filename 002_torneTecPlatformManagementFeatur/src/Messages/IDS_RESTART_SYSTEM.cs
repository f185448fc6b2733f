/*
 * Builds an information-severity message, code 38 under main module 6 and submodule 1803, with
 * DialogFormat.None and no parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_RESTART_SYSTEM : BaseMessage
	{
		public IDS_RESTART_SYSTEM()
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 38;
			base.DialogFormat = DialogFormat.None;
		}
	}
}
