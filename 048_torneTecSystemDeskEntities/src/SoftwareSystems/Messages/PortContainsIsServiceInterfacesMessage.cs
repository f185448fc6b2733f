/*
 * Builds a warning-severity SoftwareSystems message whose identity fields match its sibling port
 * messages except for the message code.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class PortContainsIsServiceInterfacesMessage : RawMessage
    {
        public PortContainsIsServiceInterfacesMessage(string Port1, string Port2)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            // Only this code differs from its sibling messages.
            MessageCode = 1129;
            DialogFormat = DialogFormat.None;
            AddParameter(Port1);
            AddParameter(Port2);
        }
    }
}
