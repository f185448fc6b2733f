/*
 * Information message 88 of the Platform Management module (main number 6, submodule 1803), shown
 * with an OK/Cancel dialog; it takes four object parameters, added as old processor name, new
 * processor name, member name, then platform name.
 */
using System;
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class InformationProcessorNamesRenamed : BaseMessage
	{
		public InformationProcessorNamesRenamed(Object Oldprocessorname, object Newprocessorname, object Membername, object Platformname) : base(Severity.Information)
		{
			ModuleName = "Platform Management";
			MainModuleNumber = 6;
			SubModuleNumber = 1803;
			MessageCode = 88;
			DialogFormat = DialogFormat.OKCancel;

			AddParameter(Oldprocessorname);
			AddParameter(Newprocessorname);
			AddParameter(Membername);
			AddParameter(Platformname);
		}
	}
}
