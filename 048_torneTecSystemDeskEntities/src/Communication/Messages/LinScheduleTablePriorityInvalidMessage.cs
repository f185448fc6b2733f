/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1064,
 * reporting an invalid Lin schedule table priority; it takes no parameters.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class LinScheduleTablePriorityInvalidMessage : RawMessage
    {
        public LinScheduleTablePriorityInvalidMessage()
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1064;
            DialogFormat = DialogFormat.Direct;
        }
    }
}
