/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1056,
 * reporting an invalid Fr slot id.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class FrSlotIdInvalidMessage : RawMessage
    {
        public FrSlotIdInvalidMessage(int slotId)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1056;
            DialogFormat = DialogFormat.Direct;

            // The slot id is added as text, so slot 5 becomes the parameter "5".
            AddParameter(slotId.ToString());
        }
    }
}
