/*
 * Builds a warning-severity message, code 63 under module 6 and submodule 1803, using only the
 * Tracing dialog flag, with the platform name as its one parameter.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class GettingMPTopologyFileFailed : BaseMessage
	{
		public GettingMPTopologyFileFailed( string platformName)
			: base(Severity.Warning)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 63;
			base.DialogFormat = DialogFormat.Tracing;
			base.AddParameter(platformName);
		}
	}
}
