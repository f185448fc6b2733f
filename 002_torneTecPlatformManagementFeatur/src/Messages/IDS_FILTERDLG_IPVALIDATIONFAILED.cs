/*
 * Builds an error-severity message, code 10 under module 6 and submodule 1803, with
 * DialogFormat.None and one object parameter passed through to AddParameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_FILTERDLG_IPVALIDATIONFAILED : BaseMessage
	{
		public IDS_FILTERDLG_IPVALIDATIONFAILED(object param1)
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 10;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(param1);
		}
	}
}
