/*
 * Information message 94 of the Platform Management module (main number 6, submodule 1803), shown
 * with an OK dialog; the processingUnits string is its one parameter.
 */
using System;
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class InfoNoConnectedClientInfoAvailable : BaseMessage
	{
		public InfoNoConnectedClientInfoAvailable(String processingUnits) : base(Severity.Information)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 94;
			DialogFormat = DialogFormat.OK;
			AddParameter(processingUnits);
		}
	}
}
