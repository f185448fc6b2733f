using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message used when the operation cannot be associated.
    /// </summary>
    public class CheckSetAssociatedOperationMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public CheckSetAssociatedOperationMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1272;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception thrown when the operation cannot be associated.
    /// </summary>
    public sealed class CheckSetAssociatedOperationException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckSetAssociatedOperationException(CheckSetAssociatedOperationMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
