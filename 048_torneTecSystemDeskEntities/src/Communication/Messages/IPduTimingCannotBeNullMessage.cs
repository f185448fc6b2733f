/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1048,
 * stating that a signal I-PDU's timing may not be null.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class IPduTimingCannotBeNullMessage : RawMessage
    {
        public IPduTimingCannotBeNullMessage(string signalIPduName)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1048;
            DialogFormat = DialogFormat.Direct;

            // The signal I-PDU name is the only parameter.
            AddParameter(signalIPduName);
        }
    }
}
