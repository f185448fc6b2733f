/*
 * Builds an error-severity message, code 11 under main module 6 and submodule 1803, with
 * DialogFormat.None and no parameters attached at all.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_FILTERDLG_VALIDATIONFAILED_WRONGFORMAT : BaseMessage
	{
		public IDS_FILTERDLG_VALIDATIONFAILED_WRONGFORMAT()
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 11;
			base.DialogFormat = DialogFormat.None;
		}
	}
}
