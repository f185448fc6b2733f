/*
 * Builds a warning-severity message that records two port names as parameters in the order given.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class PortHasWrongParentMessage : RawMessage
    {
        public PortHasWrongParentMessage(string Port1, string Port2)
            : base(Severity.Warning)
        {
            // Same module name and numbers as the sibling port messages.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1130;
            DialogFormat = DialogFormat.None;
            AddParameter(Port1);
            AddParameter(Port2);
        }
    }
}
