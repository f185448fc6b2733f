using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if an AtomicSoftwareComponent contains an internal behavior.
    /// </summary>
    public class AtomicSoftwareComponentHasInternalBehaviorMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.        
        /// </summary>
        public AtomicSoftwareComponentHasInternalBehaviorMessage()
            : base(Severity.Error)
        {
            // Code 1055 in module 101 and submodule 720. The message takes no parameters, so the
            // component involved is not named.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1055;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
