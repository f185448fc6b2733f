/*
 * Builds an error-severity message, code 1 under main module 6 and submodule 1803, combining the
 * Exception and MessageBox dialog flags, with no parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_CONNECT_FAILED : BaseMessage
	{
		public IDS_CONNECT_FAILED()
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 1;
			base.DialogFormat = DialogFormat.Exception | DialogFormat.MessageBox;
		}
	}
}
