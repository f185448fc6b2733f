/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1044,
 * reporting an invalid start position.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class StartPositionInvalidMessage : RawMessage
    {
        public StartPositionInvalidMessage(int startPosition)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1044;
            DialogFormat = DialogFormat.Direct;
            // The start position is added as text, so position 16 becomes the parameter "16".
            AddParameter(startPosition.ToString());
        }
    }
}
