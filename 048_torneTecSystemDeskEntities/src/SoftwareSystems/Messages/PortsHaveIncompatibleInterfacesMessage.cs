/*
 * Builds a warning-severity message holding the two given port names as parameters.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class PortsHaveIncompatibleInterfacesMessage : RawMessage
    {
        public PortsHaveIncompatibleInterfacesMessage(string Port1, string Port2)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            // The message code is the only field that separates it from the sibling port messages.
            MessageCode = 1139;
            DialogFormat = DialogFormat.None;
            AddParameter(Port1);
            AddParameter(Port2);
        }
    }
}
