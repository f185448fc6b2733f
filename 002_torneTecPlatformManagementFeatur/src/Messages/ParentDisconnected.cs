/*
 * Builds a warning-severity message, code 60 under main module 6 and submodule 1803, with
 * DialogFormat.None and no parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public  class ParentDisconnected : BaseMessage
	{
		public ParentDisconnected()
			: base(Severity.Warning)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 60;
			base.DialogFormat = DialogFormat.None;
		}
	}
}
