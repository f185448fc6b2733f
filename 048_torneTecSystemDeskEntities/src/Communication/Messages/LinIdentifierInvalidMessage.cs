/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1053,
 * reporting an invalid Lin identifier.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class LinIdentifierInvalidMessage : RawMessage
    {
        public LinIdentifierInvalidMessage(int value)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1053;
            DialogFormat = DialogFormat.Direct;

            // The identifier value is stored as text, so 60 is added as "60".
            AddParameter(value.ToString());
        }
    }
}
