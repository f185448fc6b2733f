/*
 * Builds an information-severity message, code 26 under module 6 and submodule 1803, with
 * DialogFormat.None and the file as its one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{

	public class ImportRecentHardware : BaseMessage
	{
		public ImportRecentHardware(string file)
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 26;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(file);
		}
	}
}
