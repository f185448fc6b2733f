/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1059,
 * reporting an invalid Lin frame reference; no parameters are attached.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class LinFrameToReferenceInvalidMessage : RawMessage
    {
        public LinFrameToReferenceInvalidMessage()
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1059;
            DialogFormat = DialogFormat.Direct;
        }
    }
}
