/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1051, saying
 * a Lin free format cannot be added.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class LinFreeFormatCannotAddMessage : RawMessage
    {
        public LinFreeFormatCannotAddMessage(int byteValue)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1051;
            DialogFormat = DialogFormat.Direct;

            // The byte value is added as text, so 255 becomes the parameter "255".
            AddParameter(byteValue.ToString());
        }
    }
}
