/*
 * Information message 95 of the Platform Management module (main number 6, submodule 1803), shown
 * with an OK dialog; the disconnectedPus string is its one parameter.
 */
using System;
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class InfoDisconnectedPusExisting : BaseMessage
	{
		public InfoDisconnectedPusExisting(String disconnectedPus) : base(Severity.Information)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 95;
			DialogFormat = DialogFormat.OK;
			AddParameter(disconnectedPus);
		}
	}
}
