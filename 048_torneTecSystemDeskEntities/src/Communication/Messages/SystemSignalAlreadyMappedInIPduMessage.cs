/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1046,
 * reporting a system signal that is already mapped in an I-PDU.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class SystemSignalAlreadyMappedInIPduMessage : RawMessage
    {
        public SystemSignalAlreadyMappedInIPduMessage(string systemSignalName)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1046;
            DialogFormat = DialogFormat.Direct;

            // The system signal name is the only parameter.
            AddParameter(systemSignalName);
        }
    }
}
