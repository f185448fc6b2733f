/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1055, saying
 * a Lin data dump cannot be added; no parameters are attached.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class LinDataDumpCannotAddMessage : RawMessage
    {
        public LinDataDumpCannotAddMessage()
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1055;
            DialogFormat = DialogFormat.Direct;
        }
    }
}
