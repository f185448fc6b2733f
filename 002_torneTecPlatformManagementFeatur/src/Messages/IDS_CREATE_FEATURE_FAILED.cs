/*
 * Builds an error-severity message, code 6 under module 6 and submodule 1803, combining the
 * Exception and MessageBox dialog flags, with one object parameter passed through unchanged.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_CREATE_FEATURE_FAILED : BaseMessage
	{
		public IDS_CREATE_FEATURE_FAILED(object param1)
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 6;
			base.DialogFormat = DialogFormat.Exception | DialogFormat.MessageBox;
			base.AddParameter(param1);
		}
	}
}
