using torneTec.Common.MessageHandler;

namespace torneTec.Common.PlatformNavigator.Messages
{
    public class IDS_INVALID_ENTRY : BaseMessage
    {
        /// <summary>
        /// Code 5201 follows 5200 in this family. It takes the menu entry as its single parameter
        /// and offers to continue.
        /// </summary>
        public IDS_INVALID_ENTRY(object menuEntry) :
            base(Severity.SEV_ERROR)
        {
            // This message - view description in Enterprise Architect.
            ModuleName = "Platform Management";
            MainModuleNumber = 6;
            SubModuleNumber = 1303;
            MessageCode = 5201;
            DialogFormat = DialogFormat.DIALOG_CONTINUE;
            // Add the parameters with AddParameter.
            AddParameter(menuEntry);
        }
    }
}
