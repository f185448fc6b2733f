/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1060, for an
 * invalid I-PDU group hierarchy; no parameters are added, so nothing comes from the caller.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class IPduGroupHierarchyInvalidMessage : RawMessage
    {
        public IPduGroupHierarchyInvalidMessage()
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1060;
            DialogFormat = DialogFormat.Direct;
        }
    }
}
