/*
 * Warning message 86 of the Platform Management module (main number 6, submodule 1803), shown with
 * a Yes/No/Cancel dialog; the platform name is its one parameter.
 */
using System;
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class StopRunningRealTimeApplications : BaseMessage
	{
		public StopRunningRealTimeApplications(String platformName) : base(Severity.Warning)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 86;
			DialogFormat = DialogFormat.YesNoCancel;
			AddParameter(platformName);
		}
	}
}
