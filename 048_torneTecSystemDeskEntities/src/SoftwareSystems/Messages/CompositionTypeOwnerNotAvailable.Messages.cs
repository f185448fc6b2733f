using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if a CompositionType has no owner.
    /// </summary>
    public class CompositionTypeOwnerNotAvailableMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.        
        /// </summary>
        public CompositionTypeOwnerNotAvailableMessage()
            : base(Severity.Error)
        {
            // An error with code 1073 in module 101 and submodule 720. The message takes no
            // parameters, so it cannot name the composition involved.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1073;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
