/*
 * Builds an information-severity message, code 27 under module 6 and submodule 1803, with
 * DialogFormat.None and the file as its one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ExportRecentHardware : BaseMessage
	{
		public ExportRecentHardware(string file)
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 27;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(file);
		}
	}
}
