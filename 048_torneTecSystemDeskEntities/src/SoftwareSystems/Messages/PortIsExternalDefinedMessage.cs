/*
 * Builds a warning-severity SoftwareSystems message that takes two port names and stores them as
 * its parameters.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class PortIsExternalDefinedMessage : RawMessage
    {
        public PortIsExternalDefinedMessage(string Port1, string Port2)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1131;
            // DialogFormat is set to None, as in every sibling message here.
            DialogFormat = DialogFormat.None;
            AddParameter(Port1);
            AddParameter(Port2);
        }
    }
}
