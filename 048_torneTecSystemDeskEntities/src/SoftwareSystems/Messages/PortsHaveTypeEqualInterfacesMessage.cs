/*
 * Builds a warning-severity SoftwareSystems message with a fixed identity and two port name
 * parameters.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class PortsHaveTypeEqualInterfacesMessage : RawMessage
    {
        /// <summary>
        /// Each instance differs from another only in the port names passed in.
        /// </summary>
        public PortsHaveTypeEqualInterfacesMessage(string Port1, string Port2)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1140;
            DialogFormat = DialogFormat.None;
            AddParameter(Port1);
            AddParameter(Port2);
        }
    }
}
