/*
 * Builds a warning-severity message for two ports, set up entirely in the constructor.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class PortsHaveUndefinedConnectionStateMessage : RawMessage
    {
        public PortsHaveUndefinedConnectionStateMessage(string Port1, string Port2)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1141;
            // No dialog format is used; the port names are then added as parameters, Port1 before
            // Port2.
            DialogFormat = DialogFormat.None;
            AddParameter(Port1);
            AddParameter(Port2);
        }
    }
}
