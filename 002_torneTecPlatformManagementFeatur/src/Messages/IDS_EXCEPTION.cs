/*
 * Builds an error-severity message, code 4 under module 6 and submodule 1803, combining the
 * MessageBox and Tracing dialog flags, with one object parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_EXCEPTION : BaseMessage
	{
		public IDS_EXCEPTION(object param1)
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 4;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.Tracing;
			base.AddParameter(param1);
		}
	}
}
