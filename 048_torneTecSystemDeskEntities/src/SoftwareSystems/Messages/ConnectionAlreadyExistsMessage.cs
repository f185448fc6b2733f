/*
 * Builds a warning-severity message in the SoftwareSystems module that carries two port names as
 * parameters.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class ConnectionAlreadyExistsMessage : RawMessage
    {
        public ConnectionAlreadyExistsMessage(string Port1, string Port2)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1245;
            DialogFormat = DialogFormat.None;
            // Port1 is passed to AddParameter before Port2.
            AddParameter(Port1);
            AddParameter(Port2);
        }
    }
}
