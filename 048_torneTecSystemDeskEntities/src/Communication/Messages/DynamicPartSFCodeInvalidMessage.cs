/*
 * Builds an error-severity message in module Communication with numbers 101 and 820 and code 1041,
 * the same module pair that DynamicPartValue names in its ContextID, for an invalid dynamic part
 * SF code.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class DynamicPartSFCodeInvalidMessage : RawMessage
    {
        public DynamicPartSFCodeInvalidMessage(string dynamicPartName)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1041;
            DialogFormat = DialogFormat.Direct;

            // The dynamic part name is the only parameter.
            AddParameter(dynamicPartName);
        }
    }
}
