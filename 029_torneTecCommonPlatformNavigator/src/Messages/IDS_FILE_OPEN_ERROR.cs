/*
 * Defines an error message under module 6 and submodule 1303, like its neighbours, with code 2043.
 * It uses the error dialog format and carries one parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.Common.PlatformNavigator.Messages
{
    public class IDS_FILE_OPEN_ERROR : BaseMessage
    {
        public IDS_FILE_OPEN_ERROR(object param1) :
            base(Severity.SEV_ERROR)
        {
            // This message is selfevident.
            ModuleName = "Platform Management";
            MainModuleNumber = 6;
            SubModuleNumber = 1303;
            MessageCode = 2043;
            DialogFormat = DialogFormat.DIALOG_ERROR;
            // Add the parameters with AddParameter.
            AddParameter(param1);
        }
    }
}
