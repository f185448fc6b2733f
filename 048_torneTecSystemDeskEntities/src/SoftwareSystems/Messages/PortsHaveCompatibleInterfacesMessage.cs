/*
 * Builds a warning-severity SoftwareSystems message carrying two port names.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class PortsHaveCompatibleInterfacesMessage : RawMessage
    {
        /// <summary>
        /// All identity fields are fixed in the constructor; only the two port name arguments vary
        /// between instances.
        /// </summary>
        public PortsHaveCompatibleInterfacesMessage(string Port1, string Port2)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1137;
            DialogFormat = DialogFormat.None;
            AddParameter(Port1);
            AddParameter(Port2);
        }
    }
}
