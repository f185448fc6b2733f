using torneTec.Common.MessageHandler;

namespace torneTec.Common.PlatformNavigator.Messages
{
	public class IDS_MH_INTERNAL : BaseMessage
	{
		/// <summary>
		/// Internal message-handler error with code 7006, shown as an error dialog with one
		/// parameter.
		/// </summary>
		public IDS_MH_INTERNAL(object param1) :
			base(Severity.SEV_ERROR)
		{
			// This message is selfevident.
			ModuleName = "Platform Management";
			MainModuleNumber = 6; 
			SubModuleNumber = 1303; 
			MessageCode = 7006; 
			DialogFormat = DialogFormat.DIALOG_ERROR;
			// Add the parameters with AddParameter.
			AddParameter(param1);
		}
	}
	
}
