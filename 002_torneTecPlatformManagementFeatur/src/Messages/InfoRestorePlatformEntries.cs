/*
 * Builds an information-severity message, code 41 under module 6 and submodule 1803, with
 * DialogFormat.None and the platforms string as its one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class InfoRestorePlatformEntries : BaseMessage
	{
		public InfoRestorePlatformEntries(string platforms)
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 41;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(platforms);
		}
	}
}
