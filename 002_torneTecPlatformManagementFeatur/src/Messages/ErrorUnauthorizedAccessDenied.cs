/*
 * Builds an error-severity message, code 67 under module 6 and submodule 1803, with
 * DialogFormat.None and the given path as its one parameter.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ErrorUnauthorizedAccessDenied : BaseMessage
	{
		public ErrorUnauthorizedAccessDenied(string path):
		base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 67;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(path);
		}
	}
}
