/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1062,
 * reporting a PDU that is already mapped in a frame.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class PduAlreadyMappedInFrameMessage : RawMessage
    {
        public PduAlreadyMappedInFrameMessage(string pduName, string frameName)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1062;
            DialogFormat = DialogFormat.Direct;

            // The parameters are added in order, PDU name first and frame name second, so swapping
            // these calls swaps their positions in the parameter list.
            AddParameter(pduName);
            AddParameter(frameName);
        }
    }
}
