/*
 * Builds an information-severity message, code 35 under module 6 and submodule 1803, with
 * DialogFormat.None, passing path and LinkInfo together in one AddParameter call.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class InfoSupportInfo : BaseMessage
	{
		public InfoSupportInfo(string path, string LinkInfo)
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 35;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(path, LinkInfo);
		}
	}
}
