/*
 * Builds an error-severity message, code 13 under module 6 and submodule 1803, combining the
 * MessageBox and Tracing dialog flags, with the parameter name as its one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class IDS_INVALID_PARAMETER : BaseMessage
	{
		public IDS_INVALID_PARAMETER(object parameterName)
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 13;
			base.DialogFormat = DialogFormat.MessageBox | DialogFormat.Tracing;
			base.AddParameter(parameterName);
		}
	}
}
