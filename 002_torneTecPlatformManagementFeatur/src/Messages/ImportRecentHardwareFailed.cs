/*
 * Builds an error-severity message, code 15 under module 6 and submodule 1803, with
 * DialogFormat.None and the file as its one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class ImportRecentHardwareFailed : BaseMessage
	{
		public ImportRecentHardwareFailed(string file)
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 15;
			base.DialogFormat = DialogFormat.None;
			base.AddParameter(file);
		}
	}
}
