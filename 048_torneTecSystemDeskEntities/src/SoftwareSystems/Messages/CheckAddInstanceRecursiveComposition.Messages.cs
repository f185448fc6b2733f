using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if a recursive check of the composition type of a new added composition instance is not successful.
    /// </summary>
    public class CheckAddInstanceRecursiveCompositionMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.        
        /// </summary>
        public CheckAddInstanceRecursiveCompositionMessage()
            : base(Severity.Warning)
        {
            // Warning severity, unlike most messages in this module, which are errors. Code 1167
            // identifies it within module 101 and submodule 720.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1167;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
