/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1063,
 * stating that Lin special frames cannot contain PDUs; it takes no parameters.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class LinSpecialFramesCannotContainPdusMessage : RawMessage
    {
        public LinSpecialFramesCannotContainPdusMessage()
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1063;
            DialogFormat = DialogFormat.Direct;
        }
    }
}
