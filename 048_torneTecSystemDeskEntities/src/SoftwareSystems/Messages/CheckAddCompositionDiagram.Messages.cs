using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if a diagram type is added to a <see cref="CompositionValue"/>.
    /// </summary>
    public class CheckAddCompositionDiagramMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.        
        /// </summary>
        public CheckAddCompositionDiagramMessage()
            : base(Severity.Warning)
        {
            // Warning severity with code 1165, which sits between the base type warning at 1164
            // and the port interface warning at 1166.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1165;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
