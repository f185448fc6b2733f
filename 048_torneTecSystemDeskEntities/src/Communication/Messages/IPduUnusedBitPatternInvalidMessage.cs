/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1042,
 * reporting an invalid unused-bit pattern on an I-PDU.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class IPduUnusedBitPatternInvalidMessage : RawMessage
    {
        public IPduUnusedBitPatternInvalidMessage(string iPduName)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1042;
            DialogFormat = DialogFormat.Direct;

            // The I-PDU name is the only parameter.
            AddParameter(iPduName);
        }
    }
}
