/*
 * Builds a warning-severity message for a pair of ports, identified by module name, two module
 * numbers and a message code.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class PortsContainNoInterfacesMessage : RawMessage
    {
        public PortsContainNoInterfacesMessage(string Port1, string Port2)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1136;
            DialogFormat = DialogFormat.None;
            // Both names are added, Port1 first.
            AddParameter(Port1);
            AddParameter(Port2);
        }
    }
}
