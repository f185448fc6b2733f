/*
 * Builds a warning-severity SoftwareSystems message that stores two port names, Port1 then Port2,
 * as parameters.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class PortsHaveDifferentNumbersOfInterfacesMessage : RawMessage
    {
        public PortsHaveDifferentNumbersOfInterfacesMessage(string Port1, string Port2)
            : base(Severity.Warning)
        {
            // Shares module name and numbers with the other port messages; the code set below
            // identifies this one.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1138;
            DialogFormat = DialogFormat.None;
            AddParameter(Port1);
            AddParameter(Port2);
        }
    }
}
