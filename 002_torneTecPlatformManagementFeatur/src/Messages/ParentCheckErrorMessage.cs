/*
 * Builds an information-severity message, code 43 under module 6 and submodule 1803, with
 * DialogFormat.None and the platform name as its one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ParentCheckErrorMessage : BaseMessage
	{
		public ParentCheckErrorMessage(string platformName)
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 43;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(platformName);
		}
	}
}
