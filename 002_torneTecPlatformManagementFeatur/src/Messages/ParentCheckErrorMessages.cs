/*
 * Builds an information-severity message, code 59 under main module 6 and submodule 1803, with
 * DialogFormat.None and no parameters attached.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ParentCheckErrorMessages : BaseMessage
	{
		public ParentCheckErrorMessages()
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 59;
			base.DialogFormat = DialogFormat.None;
		}
	}
}
