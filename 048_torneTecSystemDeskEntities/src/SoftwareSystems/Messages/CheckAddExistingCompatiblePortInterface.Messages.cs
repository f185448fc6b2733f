using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if a <see cref="PortValue"/> is mapped to another <see cref="PortValue"/> that owns a compatible <see cref="PortInterfaceValue"/>.
    /// </summary>
    public class CheckAddExistingCompatiblePortInterfaceMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.        
        /// </summary>
        public CheckAddExistingCompatiblePortInterfaceMessage()
            : base(Severity.Warning)
        {
            // Warning severity with code 1166. The text has no parameters, so neither of the two
            // ports is identified.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1166;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
