/*
 * Builds an information-severity message, code 19 under module 6 and submodule 1803, combining the
 * Exception and MessageBox dialog flags, with the file as its one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ImportRecentHardwareSucceeded : BaseMessage
	{
		public ImportRecentHardwareSucceeded(string file)
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 19;
			base.DialogFormat = DialogFormat.Exception | DialogFormat.MessageBox;
			base.AddParameter(file);
		}
	}
}
