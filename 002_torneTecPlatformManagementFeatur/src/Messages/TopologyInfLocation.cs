/*
 * Builds an information-severity message, code 62 under module 6 and submodule 1803, using only
 * the Tracing dialog flag, with the file location as parameter.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class TopologyInfLocation : BaseMessage
	{
		public TopologyInfLocation(string fileLocation)
			: base(Severity.Information)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 62;
			base.DialogFormat = DialogFormat.Tracing;
			base.AddParameter(fileLocation);
		}
	}
}
