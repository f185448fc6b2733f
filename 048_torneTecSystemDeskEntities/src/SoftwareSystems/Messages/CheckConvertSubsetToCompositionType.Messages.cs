using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if a composition subset cannot be converted into a composition type
    /// ("The Composition is not convertable to a Subset.").
    /// </summary>
    public class CheckConvertSubsetToCompositionTypeMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public CheckConvertSubsetToCompositionTypeMessage()
            : base(Severity.Error)
        {
            // An error of module 101, submodule 720, with the next free code of the module.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1267;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
