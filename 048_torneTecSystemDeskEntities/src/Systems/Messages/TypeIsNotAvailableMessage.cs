/*
 * Builds an error-severity Systems message with code 1021 under module numbers 101 and 520,
 * carrying one caller-supplied string as its only parameter.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    public class TypeIsNotAvailableMessage : RawMessage
    {
        public TypeIsNotAvailableMessage(string param1)
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1021;
            DialogFormat = DialogFormat.BuildTimeOnly;

            AddParameter(param1);
        }
    }
}
