/*
 * Defines an error message with code 5200 under module 6 and submodule 1303, shown with the
 * continue dialog format. It carries two parameters, added in this order: the device node first,
 * then the parent id.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.Common.PlatformNavigator.Messages
{
    public class IDS_INVALID_PARENT : BaseMessage
    {
        public IDS_INVALID_PARENT(object deviceNode, object parentId) :
            base(Severity.SEV_ERROR)
        {
            // This message - view description in Enterprise Architect.
            ModuleName = "Platform Management";
            MainModuleNumber = 6;
            SubModuleNumber = 1303;
            MessageCode = 5200;
            DialogFormat = DialogFormat.DIALOG_CONTINUE;
            // Add the parameters with AddParameter.
            AddParameter(deviceNode);
            AddParameter(parentId);
        }
    }
}
