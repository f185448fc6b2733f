/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1043,
 * reporting that an I-signal-to-I-PDU mapping name is not unique.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class ISignalToIPduMappingNameNotUniqueMessage : RawMessage
    {
        public ISignalToIPduMappingNameNotUniqueMessage(string signalInstanceName)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1043;
            DialogFormat = DialogFormat.Direct;

            // Only the signal instance name is passed as a parameter.
            AddParameter(signalInstanceName);
        }
    }
}
