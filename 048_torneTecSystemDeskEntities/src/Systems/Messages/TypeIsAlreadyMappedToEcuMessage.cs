/*
 * Builds an error-severity Systems message, code 1020 under module numbers 101 and 520, that
 * carries two caller-supplied strings as parameters.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    public class TypeIsAlreadyMappedToEcuMessage : RawMessage
    {
        public TypeIsAlreadyMappedToEcuMessage(string softwareComponentValueName, string ecu)
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1020;
            DialogFormat = DialogFormat.BuildTimeOnly;

            // The component value name is added before the ECU name, so their order here is the
            // order of the parameters.
            AddParameter(softwareComponentValueName);
            AddParameter(ecu);
        }
    }
}
