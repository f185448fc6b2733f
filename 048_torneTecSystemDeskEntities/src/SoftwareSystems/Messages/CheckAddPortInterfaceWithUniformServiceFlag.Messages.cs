using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if a <see cref="PortInterfaceValue"/> with uniform service flag is added to a <see cref="PortValue"/>.
    /// </summary>
    public class CheckAddPortInterfaceWithUniformServiceFlagMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.        
        /// </summary>
        public CheckAddPortInterfaceWithUniformServiceFlagMessage()
            : base(Severity.Warning)
        {
            // Warning severity with code 1168, the last of the warning codes 1164 to 1168 defined
            // in this module.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1168;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
