/*
 * Builds the error-severity Systems message numbered 101, 520 and 1102, with the ECU name as its
 * only parameter; ValueOfThisTypeAlreadyMappedException takes this message in its constructor.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    public class ValueOfThisTypeAlreadyMappedMessage : RawMessage
    {
        public ValueOfThisTypeAlreadyMappedMessage(string ecuName)
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1102;
            DialogFormat = DialogFormat.BuildTimeOnly;

            AddParameter(ecuName);
        }
    }
}
