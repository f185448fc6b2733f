/*
 * Builds an error-severity message, code 44 under module 6 and submodule 1803, combining the
 * Exception and MessageBox dialog flags, with two string parameters.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
	public class UnknownSDFFileVersion : BaseMessage
	{
		public UnknownSDFFileVersion(string param1, string param2)
			: base(Severity.Error)
		{
			base.ModuleName = "Platform Management";
			base.MainModuleNumber = 6;
			base.SubModuleNumber = 1803;
			base.MessageCode = 44;
			base.DialogFormat = DialogFormat.Exception | DialogFormat.MessageBox;
			// param1 is added before param2, so the two keep this order as the message's first and
			// second parameters.
			base.AddParameter(param1);
			base.AddParameter(param2);
		}
	}

}
