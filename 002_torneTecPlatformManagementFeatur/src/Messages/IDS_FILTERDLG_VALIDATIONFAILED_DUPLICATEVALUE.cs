/*
 * Builds an error-severity message, code 9 under module 6 and submodule 1803, with
 * DialogFormat.None and the given object value as its one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_FILTERDLG_VALIDATIONFAILED_DUPLICATEVALUE : BaseMessage
	{
		public IDS_FILTERDLG_VALIDATIONFAILED_DUPLICATEVALUE(object value)
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 9;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(value);
		}
	}
}
