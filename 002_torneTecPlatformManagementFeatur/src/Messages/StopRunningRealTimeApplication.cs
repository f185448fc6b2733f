/*
 * Warning message 81 of the Platform Management module (main number 6, submodule 1803), shown with
 * a Yes/No/Cancel dialog; it takes two parameters, first the full real-time application path, then
 * the platform name.
 */
using System;
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class StopRunningRealTimeApplication : BaseMessage
	{
		public StopRunningRealTimeApplication(String fullrealtimeapplicationPath, string platformName) : base(Severity.Warning)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 81;
			DialogFormat = DialogFormat.YesNoCancel;
			AddParameter(fullrealtimeapplicationPath);
			AddParameter(platformName);
		}
	}
}
