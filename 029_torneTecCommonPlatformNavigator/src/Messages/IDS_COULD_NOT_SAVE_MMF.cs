/*
 * Defines an error message identified by module 6, submodule 1303 and code 2093. It is shown with
 * the error dialog format and carries one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.Common.PlatformNavigator.Messages
{
    public class IDS_COULD_NOT_SAVE_MMF : BaseMessage
    {
        public IDS_COULD_NOT_SAVE_MMF(object param1) :
            base(Severity.SEV_ERROR)
        {
            // This message is selfevident.
            ModuleName = "Platform Management";
            MainModuleNumber = 6;
            SubModuleNumber = 1303;
            MessageCode = 2093;
            DialogFormat = DialogFormat.DIALOG_ERROR;
            // Add the parameters with AddParameter.
            AddParameter(param1);
        }
    }
}
