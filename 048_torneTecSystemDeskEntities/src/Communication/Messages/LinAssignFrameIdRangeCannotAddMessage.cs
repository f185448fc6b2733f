/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1052, saying
 * a Lin assign-frame-id range cannot be added; it takes no parameters.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class LinAssignFrameIdRangeCannotAddMessage : RawMessage
    {
        public LinAssignFrameIdRangeCannotAddMessage()
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1052;
            DialogFormat = DialogFormat.Direct;
        }
    }
}
